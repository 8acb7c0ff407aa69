/*
 * Particle hits on zombie-tagged objects set a fragmentate flag on the AI component matched by the
 * root object's name, either plain or with Unity's (Clone) suffix for spawned copies.
 */
using UnityEngine;
using System;

[Serializable]
public class Fragmentation : MonoBehaviour {
	
	public virtual void Start () {
		laserBlasterLasersHit = PlayerPrefs.GetInt("LaserBlasterLasersHit");
	}
	
		public int laserBlasterLasersHit;
		
	public virtual void OnParticleCollision (GameObject other ) {
		if(other.tag == "Zombie" ) {
		if(other.transform.root.name == "Zombie" || other.transform.root.name == "Zombie(Clone)" ){
		((NormalAI)other.GetComponent(typeof(NormalAI))).fragmentate = true;
		}
		if(other.transform.root.name == "FastZombie" || other.transform.root.name == "FastZombie(Clone)" ){
		((FastAI)other.GetComponent(typeof(FastAI))).fragmentate = true;
		}
		if(other.transform.root.name == "HeavyZombie" || other.transform.root.name == "HeavyZombie(Clone)" ){
		((HeavyAI)other.GetComponent(typeof(HeavyAI))).fragmentate = true;
		}
		
		// The shared LaserBlasterLasersHit total rises once per collision message, with no time
		// gate.
		laserBlasterLasersHit += 1;
			PlayerPrefs.SetInt("LaserBlasterLasersHit",laserBlasterLasersHit);
		}
	}
}
