/*
 * A trigger volume that sets zombieBehind on the TeamAI at its hierarchy root when a Zombie-tagged
 * collider enters and clears it on exit. It keeps a flag, not a count.
 */
using System;
using UnityEngine;

[Serializable]
public class TeamCheckBack : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Zombie")
		{
			((TeamAI)transform.root.GetComponent(typeof(TeamAI))).zombieBehind = true;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.tag == "Zombie")
		{
			((TeamAI)transform.root.GetComponent(typeof(TeamAI))).zombieBehind = false;
		}
	}

	public virtual void Main()
	{
	}

	public TeamCheckBack()
	{
	}
}
