/*
 * Each attack instantiates the fist or shove prefab at this transform's position and rotation and
 * parents it here, so it moves with the hand.
 */
using UnityEngine;
using System;

[Serializable]
public class HandFist : MonoBehaviour {
	
	public GameObject fist;
	
	public GameObject shove;
	
	public virtual void HandAttack () {
		GameObject inst = (GameObject)GameObject.Instantiate(fist, this.transform.position, this.transform.rotation);
		inst.transform.parent = this.transform;
	}
	
	public virtual void ShoveAttack () {
		GameObject inst = (GameObject)GameObject.Instantiate(shove, this.transform.position, this.transform.rotation);
		inst.transform.parent = this.transform;
	}
}
