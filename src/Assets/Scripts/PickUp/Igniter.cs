/*
 * Ignite turns on emission of the attached ParticleEmitter.
 */
using UnityEngine;
using System;

[Serializable]
public class Igniter : MonoBehaviour {
	
	public virtual void Ignite () {
		(this.particleEmitter).emit = true;
	}
}
