/*
 * Turns its particle emitter on at start and destroys the object after 4 s. Emission is never
 * switched off, so particles keep spawning until the object is gone.
 */
using UnityEngine;
using System.Collections;

public class DissappearRightAfterLoadShell : MonoBehaviour {
	// Use this for initialization
	virtual public void Start () {
		(gameObject.GetComponent(typeof(ParticleEmitter)) as ParticleEmitter).emit=true;
		StartCoroutine_Auto(KillTheObject());
	}
	
	virtual public IEnumerator KillTheObject () {
		yield return new WaitForSeconds(4);
		Destroy(gameObject);
	}
}
