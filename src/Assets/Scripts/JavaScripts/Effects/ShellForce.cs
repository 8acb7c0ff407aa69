/*
 * Launches this object's rigidbody upward with a sideways push and a spin, then removes the object
 * five seconds later. One random draw sets both sideways directions.
 */
using System;
using UnityEngine;

[Serializable]
public class ShellForce : MonoBehaviour
{
	public virtual void Start()
	{
		float angle = UnityEngine.Random.value;
		rigidbody.AddForce(Vector3.up * 150);
		// Because the same draw is reused, there are only two paths: below 0.5 gives forward and
		// right, anything else gives back and left.
		if (!(angle < 0.5f))
		{
			rigidbody.AddForce(-Vector3.forward * 25);
		}
		else
		{
			rigidbody.AddForce(Vector3.forward * 25);
		}
		if (!(angle < 0.5f))
		{
			rigidbody.AddForce(-Vector3.right * 15);
		}
		else
		{
			rigidbody.AddForce(Vector3.right * 15);
		}
		rigidbody.AddTorque(180, 270, 180);
		UnityEngine.Object.Destroy(gameObject, 5);
	}

	public virtual void Main()
	{
	}

	public ShellForce()
	{
	}
}
