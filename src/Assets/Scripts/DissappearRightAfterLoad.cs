/*
 * Plays a short particle spray that points toward the side of the object named "Player". Start
 * picks the side by comparing x positions, then sets the emitter's world velocity and nudges the
 * object 0.25 units that way. Timers stop emission at 0.15 s and destroy the object at 3 s.
 */
using UnityEngine;
using System.Collections;

public class DissappearRightAfterLoad : MonoBehaviour {
	// Use this for initialization
	virtual public void Start () {
		(GetComponent(typeof(ParticleEmitter)) as ParticleEmitter).emit=true;
		// Example: with the player at x=0 and this object at x=2, worldVelocity.x becomes -1 and
		// the object moves to x=1.75. Equal x values fall to the else branch and go +x.
		if(GameObject.Find("Player").transform.position.x<transform.position.x){
			(GetComponent(typeof(ParticleEmitter)) as ParticleEmitter).worldVelocity=new Vector3(-1, -2.5f, 0);
			Vector3 v= transform.position;
			v.x-=0.25f;
			transform.position= v;
		}else{
			(GetComponent(typeof(ParticleEmitter)) as ParticleEmitter).worldVelocity=new Vector3(1, -2.5f, 0);
			Vector3 v= transform.position;
			v.x+=0.25f;
			transform.position= v;
		}
		StartCoroutine_Auto(DisableEmitter());
		StartCoroutine_Auto(KillTheObject());
	}
	
	virtual public IEnumerator DisableEmitter () {
		yield return new WaitForSeconds(0.15f);
		(GetComponent(typeof(ParticleEmitter)) as ParticleEmitter).emit=false;
	}
	
	virtual public IEnumerator KillTheObject () {
		yield return new WaitForSeconds(3);
		Destroy(gameObject);
	}
}
