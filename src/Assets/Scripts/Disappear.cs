/*
 * Plays a short particle burst and then removes its object. Start turns emission on and sets the
 * rotation to (90, 0, 0), one coroutine stops emission at 0.25 s, and another destroys the object
 * at 2.3 s.
 */
using UnityEngine;
using System.Collections;

public class Disappear : MonoBehaviour {
	// Use this for initialization
	virtual public void Start () {
		(GetComponent(typeof(ParticleEmitter)) as ParticleEmitter).emit=true;
		transform.eulerAngles=new Vector3(90, 0, 0);
		StartCoroutine_Auto(DisableEmitter());
		StartCoroutine_Auto(KillTheObject());
	}
	
	virtual public IEnumerator DisableEmitter () {
		yield return new WaitForSeconds(0.25f);
		(GetComponent(typeof(ParticleEmitter)) as ParticleEmitter).emit=false;
	}
	
	virtual public IEnumerator KillTheObject () {
		yield return new WaitForSeconds(2.3f);
		Destroy(gameObject);
	}
}
