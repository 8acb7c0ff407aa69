/*
 * Fires the FlameExplosion child's particles for 0.15 s and destroys the object at 2 s. It also
 * looks up the component tagged WeaponStats when it starts.
 */
using UnityEngine;
using System.Collections;

public class DissappearRightAfterLoadFlm : MonoBehaviour {
	public WeaponStats weaponStats;
	// Use this for initialization
	virtual public void Start () {
		weaponStats=GameObject.FindWithTag("WeaponStats").GetComponent("WeaponStats") as WeaponStats;
		(transform.Find("FlameExplosion").GetComponent(typeof(ParticleEmitter)) as ParticleEmitter).emit=true;
		StartCoroutine_Auto(DisableEmitter());
		StartCoroutine_Auto(KillTheObject());
	}
	
	virtual public IEnumerator DisableEmitter () {
		yield return new WaitForSeconds(0.15f);
		(transform.Find("FlameExplosion").GetComponent(typeof(ParticleEmitter)) as ParticleEmitter).emit=false;
	}
	
	virtual public IEnumerator KillTheObject () {
		yield return new WaitForSeconds(2);
		Destroy(gameObject);
	}
}
