/*
 * Particle hits on zombie-tagged objects set a setOnFire flag on the AI component picked by the
 * root object's name, either plain or with Unity's (Clone) suffix. The FlameThrowerFlamesHit total
 * is loaded from PlayerPrefs in Start and saved again after each counted hit.
 */
using System.Collections;
using UnityEngine;
using System;

[Serializable]
public class SetOnFire : MonoBehaviour {
	
	public virtual void Start () {
		flameThrowerFlamesHit = PlayerPrefs.GetInt("FlameThrowerFlamesHit");
	}
	
		public int flameThrowerFlamesHit = 0;
		public bool added;
		
	public virtual void OnParticleCollision (GameObject other ) {
		if(other.tag == "Zombie" ) {
		if(other.transform.root.name == "Zombie" || other.transform.root.name == "Zombie(Clone)" ){
		((NormalAI)other.GetComponent(typeof(NormalAI))).setOnFire = true;
		}
		if(other.transform.root.name == "FastZombie" || other.transform.root.name == "FastZombie(Clone)" ){
		((FastAI)other.GetComponent(typeof(FastAI))).setOnFire = true;
		}
		if(other.transform.root.name == "HeavyZombie" || other.transform.root.name == "HeavyZombie(Clone)" ){
		((HeavyAI)other.GetComponent(typeof(HeavyAI))).setOnFire = true;
		}
		
		// added lets only one hit count per 0.1 seconds, until CleanAdded clears it.
		if (added == false) {
			flameThrowerFlamesHit += 1;
			PlayerPrefs.SetInt("FlameThrowerFlamesHit",flameThrowerFlamesHit);
			StartCoroutine(CleanAdded());
			added = true;
		}
		
		}
	}
	
	public virtual IEnumerator CleanAdded () {
		
		
			yield return new WaitForSeconds(0.1f);

			added = false;
	}
}
