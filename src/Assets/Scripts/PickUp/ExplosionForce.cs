/*
 * When spawned, pushes every rigidbody whose collider lies within radius away from this position
 * with strength power, lifted by an upward modifier of 3.
 */
using System;
using UnityEngine;

[Serializable]
public class ExplosionForce : MonoBehaviour {
	
	public float radius = 5;
	
	public int power = 100;
	
	public string explosionSource = "unknown";
	
	public WeaponStats weaponStats;
	
	public virtual void Start () {
		// Start throws if no WeaponStats-tagged object exists.
		weaponStats = (WeaponStats)GameObject.FindWithTag("WeaponStats").GetComponent(typeof(WeaponStats));
		Vector3 explosionPos = this.transform.position;
		Collider[] colliders = Physics.OverlapSphere(explosionPos, radius);
		foreach (Collider hit in colliders) {
			if (!hit) {
				continue;
			}
			
			if (hit.rigidbody) {
				hit.rigidbody.AddExplosionForce(power, explosionPos, radius, 3.0f);
			}
			
		}
	}
}
