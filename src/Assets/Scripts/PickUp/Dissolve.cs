/*
 * Particle hits on zombie-tagged objects set a dissolve flag on the AI component chosen by the
 * root object's name and add to the LaserBlasterLasersHit total kept in PlayerPrefs.
 */
using System.Collections;
using UnityEngine;
using System;

[Serializable]
public class Dissolve : MonoBehaviour {
	
	public virtual void Start () {
		lasersHit = PlayerPrefs.GetInt("LaserBlasterLasersHit");
	}
	
		public int lasersHit;
		public bool added;
		
	public virtual void OnParticleCollision (GameObject other ) {
		if(other.tag == "Zombie" )		{
		if(other.transform.root.name == "Zombie" || other.transform.root.name == "Zombie(Clone)" ){
		
		((NormalAI)other.GetComponent(typeof(NormalAI))).dissolve = true;
			
		}
		if(other.transform.root.name == "FastZombie" || other.transform.root.name == "FastZombie(Clone)" ){			
		((FastAI)other.GetComponent(typeof(FastAI))).dissolve = true;
		
		}
		if(other.transform.root.name == "HeavyZombie" || other.transform.root.name == "HeavyZombie(Clone)" ){
		((HeavyAI)other.GetComponent(typeof(HeavyAI))).dissolve = true;
		}
		
			// A burst can collide many times, so added lets only one hit count until CleanAdded
			// clears it 0.1 seconds later.
			if (added == false) {
			lasersHit += 1;
			PlayerPrefs.SetInt("LaserBlasterLasersHit",lasersHit);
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
