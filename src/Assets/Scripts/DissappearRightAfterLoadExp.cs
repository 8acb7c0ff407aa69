/*
 * Runs an explosion effect and decides whether it counts as a miss. The Fire and Smoke children
 * emit, and the Light stays on, for 0.2 s. Trigger contacts are tallied into two counters while
 * the object lives. At 1.9 s CheckMiss reports a miss to the tagged WeaponStats if something other
 * than a zombie was hit but no zombie was. The object is destroyed at 2 s.
 */
using UnityEngine;
using System.Collections;

public class DissappearRightAfterLoadExp : MonoBehaviour {
	public WeaponStats weaponStats;
	public int zombiesKilled;
	public int objectsDamaged;
	// Use this for initialization
	virtual public void Start () {
		weaponStats=GameObject.FindWithTag("WeaponStats").GetComponent("WeaponStats") as WeaponStats;
		(transform.Find("Fire").GetComponent(typeof(ParticleEmitter)) as ParticleEmitter).emit=true;
		(transform.Find("Smoke").GetComponent(typeof(ParticleEmitter)) as ParticleEmitter).emit=true;
		StartCoroutine_Auto(DisableEmitter());
		StartCoroutine_Auto(KillLight());
		StartCoroutine_Auto(KillTheObject());
		StartCoroutine_Auto(CheckMiss());
	}
	
	virtual public IEnumerator DisableEmitter () {
		yield return new WaitForSeconds(0.2f);
		(transform.Find("Fire").GetComponent(typeof(ParticleEmitter)) as ParticleEmitter).emit=false;
		(transform.Find("Smoke").GetComponent(typeof(ParticleEmitter)) as ParticleEmitter).emit=false;
	}
	
	virtual public IEnumerator KillLight () {
		yield return new WaitForSeconds(0.2f);
		(GetComponent(typeof(Light)) as Light).enabled=false;
	}
	
	virtual public IEnumerator KillTheObject () {
		yield return new WaitForSeconds(2);
		Destroy(gameObject);
	}
	
	virtual public void OnTriggerEnter (Collider thing) {
		// The non-zombie test reads the root's tag, while the zombie test reads the collider's own
		// tag. A zombie child collider not tagged "Zombie" itself therefore counts toward neither
		// counter.
		if(thing.gameObject.transform.root.tag!="Zombie")
			objectsDamaged++;
		
		if(thing.gameObject.tag=="Zombie")
			zombiesKilled++;
	}
	
	virtual public IEnumerator CheckMiss () {
		// 1.9 s stays under the 2 s destroy in KillTheObject, so the check runs while the object
		// still exists. Example: 3 crates and 0 zombies give one SaveMiss call; no contacts at all
		// give none.
		yield return new WaitForSeconds(1.9f);
		if(objectsDamaged>0 && zombiesKilled==0)
			weaponStats.SaveMiss();
	}
}
