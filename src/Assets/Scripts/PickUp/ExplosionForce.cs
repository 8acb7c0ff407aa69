using System;
using UnityEngine;

[Serializable]
public class ExplosionForce : MonoBehaviour {
	
	public float radius = 5;
	
	public int power = 100;
	
	public string explosionSource = "unknown";
	
	public WeaponStats weaponStats;
	
	public virtual void Start () {
		weaponStats = ((WeaponStats)(GameObject.FindWithTag("WeaponStats").GetComponent(typeof(WeaponStats))));
		Vector3 explosionPos = this.transform.position;
		Collider[] colliders = Physics.OverlapSphere(explosionPos, radius);
		{
			Collider[] tempArray1 = colliders;
			int tempVar2 = 0;
			int tempVar3 = (tempArray1).Length;
			for (; tempVar2 < tempVar3; tempVar2++) {
				Collider hit = tempArray1[tempVar2];
				if (!((hit))) {
					continue;
				}
				
				if (((hit).rigidbody)) {
					(hit).rigidbody.AddExplosionForce(power, explosionPos, radius, 3.0f);
				}
				
			}
		}
	}
}
