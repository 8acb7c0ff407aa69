/*
 * Drives a laser blaster's fire-and-reload cycle from repeated calls to LaserAcitve, which does
 * nothing while Time.timeScale is zero. Shoot spends a round and shows the emitter and LaserLine
 * for one frame, while canShoot, difOnce and ChargeShoot space shots by shootRate. When ammo
 * reaches 1, Reload swaps both hand renderers to the empty-clip texture and refills after half a
 * second, then ChangeToNormal restores the textures; with the pause menu's noReload setting on,
 * the clip refills at once instead. Lifetime shot and reload counts load from PlayerPrefs in Start
 * and are saved on each change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Laser : MonoBehaviour
{
	public GameObject player;

	public GameObject chest;

	public GameObject end;

	public LaserLine laserLine;

	public int clipCapacity = 100;

	public int ammo = 100;

	public float shootRate = 0.01f;

	public bool once;

	public bool difOnce = true;

	public bool canShoot = true;

	public bool clipOnce = true;

	public AudioClip fireSound;

	public GameObject leftRenderer;

	public GameObject rightRenderer;

	public Texture2D laserBlaster;

	public Texture2D laserBlasterNoClip;

	public Transform clipLocation;

	public GameObject laserBlasterClip;

	public int laserBlasterLasers;

	public int laserBlasterReloads;

	public PauseMenu menu;

	public bool noRld;

	public virtual void Start()
	{
		// GetInt yields 0 for a missing key, so the counts start at zero on first run.
		laserBlasterLasers = PlayerPrefs.GetInt("LaserBlasterLasers");
		laserBlasterReloads = PlayerPrefs.GetInt("LaserBlasterTimesReloaded");
		menu = (PauseMenu)GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu));
	}

	public virtual void LaserAcitve()
	{
		noRld = menu.noReload;
		if (!(0f == Time.timeScale))
		{
			if (canShoot)
			{
				// Cleared here and restored only by ChargeShoot, which the next call starts, so
				// shots come at most once per shootRate seconds.
				canShoot = false;
				// Reload starts at one round left, so a 100-round clip gives 99 shots: ammo 2
				// fires down to 1, and the next ready call reloads.
				if (ammo == 1)
				{
					if (!once)
					{
						if (!noRld)
						{
							leftRenderer.renderer.material.mainTexture = laserBlasterNoClip;
							rightRenderer.renderer.material.mainTexture = laserBlasterNoClip;
							StartCoroutine_Auto(Reload());
							once = true;
						}
						else
						{
							ammo = clipCapacity;
							((PlayerChest)chest.GetComponent(typeof(PlayerChest))).AmmoFeedback();
						}
					}
				}
				else
				{
					StartCoroutine_Auto(Shoot());
				}
				if (once)
				{
					StartCoroutine_Auto(ChargeReload());
				}
			}
			else if (difOnce)
			{
				StartCoroutine_Auto(ChargeShoot());
				// Stops later calls from stacking extra ChargeShoot timers while one is pending.
				difOnce = false;
			}
		}
	}

	public virtual IEnumerator Shoot()
	{
		ammo--;
		((ParticleEmitter)end.GetComponent(typeof(ParticleEmitter))).emit = true;
		laserLine.EnableLaser();
		audio.PlayOneShot(fireSound);
		laserBlasterLasers++;
		PlayerPrefs.SetInt("LaserBlasterLasers", laserBlasterLasers);
		chest.animation["DoubleHandFire"].speed = 2;
		chest.animation.Play("DoubleHandFire");
		yield return null;
		((ParticleEmitter)end.GetComponent(typeof(ParticleEmitter))).emit = false;
		laserLine.DisableLaser();
	}

	public virtual IEnumerator Reload()
	{
		((PlayerChest)chest.GetComponent(typeof(PlayerChest))).canSound = false;
		((PlayerChest)chest.GetComponent(typeof(PlayerChest))).noSoundReload = true;
		if (clipOnce)
		{
			UnityEngine.Object.Instantiate(laserBlasterClip, clipLocation.position, Quaternion.Euler(0, 0, 0));
			// ChangeToNormal sets this again after the refill, so each reload drops one clip
			// object.
			clipOnce = false;
		}
		chest.animation["DoubleHandReload"].speed = 2;
		chest.animation.Play("DoubleHandReload");
		yield return new WaitForSeconds(0.5f);
		laserBlasterReloads++;
		PlayerPrefs.SetInt("LaserBlasterTimesReloaded", laserBlasterReloads);
		ammo = clipCapacity;
		((PlayerChest)chest.GetComponent(typeof(PlayerChest))).canSound = true;
		((PlayerChest)chest.GetComponent(typeof(PlayerChest))).noSoundReload = false;
		((PlayerChest)chest.GetComponent(typeof(PlayerChest))).AmmoFeedback();
		ChangeToNormal();
	}

	public virtual IEnumerator ChargeReload()
	{
		yield return new WaitForSeconds(1.5f);
		once = false;
	}

	public virtual IEnumerator ChargeShoot()
	{
		yield return new WaitForSeconds(shootRate);
		canShoot = true;
		difOnce = true;
	}

	public virtual void ChangeToNormal()
	{
		leftRenderer.renderer.material.mainTexture = laserBlaster;
		rightRenderer.renderer.material.mainTexture = laserBlaster;
		clipOnce = true;
	}

	public virtual void Main()
	{
	}
}
