/*
 * Gives other code an on/off switch for this object's particle emitter, which starts off. The
 * emitter is cached in Start, so EnableLaser and DisableLaser rely on Start having run first.
 */
using UnityEngine;

public class LaserLine : MonoBehaviour {
	private ParticleEmitter laser;
	// Use this for initialization
	virtual public void Start () {
		laser=gameObject.GetComponent(typeof(ParticleEmitter)) as ParticleEmitter;
		laser.emit=false;
	}
	
	virtual public void EnableLaser () {
		laser.emit=true;
	}
	
	virtual public void DisableLaser () {
		laser.emit=false;
	}
}
