/*
 * Pushes a body part sideways along x with a random strength chosen by its object name.
 * KnockbackLeft and KnockbackRight differ only in the sign of the force.
 */
using System;
using UnityEngine;

[Serializable]
public class ZombieKnockback : MonoBehaviour
{
	public float random;

	public int knockMultiplayer;

	/// <summary>
	/// Head gets 200 to 699 and each arm gets 600 to 1299, because integer Range excludes its
	/// maximum. Any other name reuses the last stored value, which starts at 0.
	/// </summary>
	public virtual void KnockbackLeft()
	{
		if (gameObject.name == "Head")
		{
			random = UnityEngine.Random.Range(200, 700);
		}
		if (gameObject.name == "LeftArm")
		{
			random = UnityEngine.Random.Range(600, 1300);
		}
		if (gameObject.name == "RightArm")
		{
			random = UnityEngine.Random.Range(600, 1300);
		}
		rigidbody.AddForce(new Vector3(-random, 0, 0));
	}

	public virtual void KnockbackRight()
	{
		if (gameObject.name == "Head")
		{
			random = UnityEngine.Random.Range(200, 700);
		}
		if (gameObject.name == "LeftArm")
		{
			random = UnityEngine.Random.Range(600, 1300);
		}
		if (gameObject.name == "RightArm")
		{
			random = UnityEngine.Random.Range(600, 1300);
		}
		rigidbody.AddForce(new Vector3(random, 0, 0));
	}

	public virtual void Main()
	{
	}

	public ZombieKnockback()
	{
	}
}
