/*
 * Drives a flamethrower: each FlameAcitve call either fires a one-frame particle burst or, when
 * ammo reaches 1, starts a reload that swaps the hand textures, drops a clip object, plays a
 * reload animation and refills the clip. canShoot and difOnce pace shots to one per shootRate
 * seconds, once keeps a second reload from starting, and flame and reload totals are kept in
 * PlayerPrefs. Start needs a PauseMenu-tagged object, whose noReload setting makes refills
 * instant.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Flame : MonoBehaviour {
	
	public GameObject player;
	
	public GameObject chest;
	
	public GameObject end;
	
	public object emitter;
	
	public int clipCapacity = 30;
	
	public int ammo = 30;
	
	public float shootRate = 0.05f;
	
	public bool once;
	
	public bool difOnce = true;
	
	public bool canShoot = true;
	
	public bool clipOnce = true;
	
	public GameObject leftRenderer;
	
	public GameObject rightRenderer;
	
	public Texture2D flameThrower;
	
	public Texture2D flameThrowerNoClip;
	
	public Transform clipLocation;
	
	public GameObject flameThrowerClip;
	
	public int flameThrowerFlames;
	
	public int flameThrowerReloads;
	
	public PauseMenu menu;
	
	public bool noRld;
	
	public bool sound = true;
	
	public virtual void Start () {
		flameThrowerFlames = PlayerPrefs.GetInt("FlameThrowerFlames");
		flameThrowerReloads = PlayerPrefs.GetInt("FlameThrowerTimesReloaded");
		menu = ((PauseMenu)(GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu))));
		(((ParticleEmitter)end.GetComponent(typeof(ParticleEmitter)))).emit = false;
	}
	
	public virtual void FlameAcitve () {
		
		noRld = menu.noReload;
		
		// Does nothing while the game is paused with timeScale 0.
		if (Time.timeScale!= 0) {
			if (canShoot) {
				canShoot = false;
				
				// Reload triggers at 1 rather than 0, so with clipCapacity 30 Shoot runs 29 times
				// per clip, taking ammo from 30 to 1.
				if (ammo == 1) {
					if (!once) {
						if (!noRld) {
							leftRenderer.renderer.material.mainTexture = flameThrowerNoClip;
							rightRenderer.renderer.material.mainTexture = flameThrowerNoClip;
							StartCoroutine(Reload());
							once = true;
						}
						else {
							// With noReload the clip refills at once, with no animation, texture
							// swap or reload count.
							ammo = clipCapacity;
							((PlayerChest)chest.GetComponent(typeof(PlayerChest))).AmmoFeedback();
						}
					}
				}
				else {
					
					StartCoroutine(Shoot());
				}
				
				if (once) {
					StartCoroutine(ChargeReload());
				}
			}
			else {
				// The call after a shot starts one ChargeShoot; difOnce keeps later calls from
				// stacking timers, and both flags reset after shootRate.
				if (difOnce) {
					StartCoroutine(ChargeShoot());
					
					difOnce = false;
				}
			}
		}
	}
	
	public virtual IEnumerator Shoot () {
		
		ammo -= 1;
		
		(((ParticleEmitter)end.GetComponent(typeof(ParticleEmitter)))).emit = true;
		
		flameThrowerFlames += 1;
		
		PlayerPrefs.SetInt("FlameThrowerFlames",flameThrowerFlames);

		// Emission stays on for a single frame per shot.
		yield return null;
		
		(((ParticleEmitter)end.GetComponent(typeof(ParticleEmitter)))).emit = false;
	}
	
	public virtual IEnumerator Reload () {
		
		(((PlayerChest)chest.GetComponent(typeof(PlayerChest)))).canSound = false;
		(((PlayerChest)chest.GetComponent(typeof(PlayerChest)))).noSoundReload = true;
		
		// clipOnce limits the dropped clip to one per reload until ChangeToNormal resets it.
		if (clipOnce) {
			GameObject.Instantiate(flameThrowerClip, clipLocation.position, Quaternion.Euler(0,0,0));
			clipOnce = false;
		}
		
		chest.animation["heavyHandsReload"].speed = 2;
		
		chest.animation.Play("heavyHandsReload");
		
		yield return new WaitForSeconds(0.5f);
		
		flameThrowerReloads += 1;
		PlayerPrefs.SetInt("FlameThrowerTimesReloaded",flameThrowerReloads);
		
		ammo = clipCapacity;
		
		(((PlayerChest)chest.GetComponent(typeof(PlayerChest)))).canSound = true;
		(((PlayerChest)chest.GetComponent(typeof(PlayerChest)))).noSoundReload = false;
		
		(((PlayerChest)chest.GetComponent(typeof(PlayerChest)))).AmmoFeedback();

		ChangeToNormal();
	}
	
	public virtual IEnumerator ChargeReload () {
		yield return new WaitForSeconds(1.5f);

		once = false;
	}
	
	public virtual IEnumerator ChargeShoot () {
		yield return new WaitForSeconds(shootRate);
		
		canShoot = true;
		difOnce = true;
	}
	
	public virtual void ChangeToNormal () {
		leftRenderer.renderer.material.mainTexture = flameThrower;
		rightRenderer.renderer.material.mainTexture = flameThrower;
		
		clipOnce = true;
	}
}
