/*
 * Sets the root object's HeavyAI attackTarget flag while a Player-tagged collider is inside this
 * trigger, and clears it when that collider leaves.
 */
using UnityEngine;

[System.Serializable()]
public class AttackTrigger : MonoBehaviour {
	public HeavyAI heavyai;

	public void  Start (){
		heavyai = (HeavyAI)transform.root.GetComponent(typeof(HeavyAI));
	}

	public void  OnTriggerEnter ( Collider other  ){
		if (other.gameObject.tag == "Player"){
			heavyai.attackTarget = true;
		}
	}

	public void  OnTriggerExit ( Collider other  ){
		if (other.gameObject.tag == "Player"){
			heavyai.attackTarget = false;
		}
	}
	public void Main(){
	}
}
