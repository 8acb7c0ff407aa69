/*
 * A trigger volume that sets zombieInFront on the assigned chest's TeamChest when a Zombie-tagged
 * collider enters and clears it on exit.
 */
using System;
using UnityEngine;

[Serializable]
public class TeamCheckFront : MonoBehaviour
{
	/// <summary>
	/// Must hold a TeamChest component, or the flag updates throw.
	/// </summary>
	public GameObject chest;

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Zombie")
		{
			((TeamChest)chest.GetComponent(typeof(TeamChest))).zombieInFront = true;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.tag == "Zombie")
		{
			((TeamChest)chest.GetComponent(typeof(TeamChest))).zombieInFront = false;
		}
	}

	public virtual void Main()
	{
	}

	public TeamCheckFront()
	{
	}
}
