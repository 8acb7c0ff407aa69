/*
 * Runs the fire-and-reload cycle for three firearms that share one script, picking textures,
 * damage, stat keys and animations by the GameObject's name: AK47, M4A1 or MG42. HevyHandAcitve
 * gates shots with the same canShoot/difOnce flags and ChargeShoot timer as Laser. It ignores
 * calls while Time.timeScale is zero and starts Reload when ammo reaches 1, unless the pause
 * menu's noReload setting refills the clip at once. Each Shoot spawns a normal or critical
 * projectile whose name carries its damage, ejects a shell and plays the fire sound. Per-weapon
 * shot, critical and reload counts load from PlayerPrefs in Start and are saved on every change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class HeavyHands : MonoBehaviour
{
	public GameObject particle;

	public GameObject criticalParticle;

	public GameObject pistolClip;

	public GameObject akClip;

	public GameObject maClip;

	public GameObject mgClip;

	public GameObject player;

	public GameObject chest;

	public GameObject end;

	public Transform clipLocation;

	public int clipCapacity = 30;

	public int ammo = 30;

	public float shootRate = 0.05f;

	/// <summary>
	/// Added to 1 to set the reload animation speed, so the default of 1 plays it at speed 2; the
	/// 0.5 s wait in Reload does not scale with it.
	/// </summary>
	public int reloadSpeedMultiplayer = 1;

	public bool once;

	public bool difOnce = true;

	public bool canShoot = true;

	public Transform shellPos;

	public GameObject shell;

	public GameObject leftRenderer;

	public GameObject rightRenderer;

	public Texture2D ak;

	public Texture2D akNoClip;

	public Texture2D ma;

	public Texture2D maNoClip;

	public Texture2D mg;

	public Texture2D mgNoClip;

	public int akShots;

	public int maShots;

	public int mgShots;

	public int akCritShots;

	public int maCritShots;

	public int mgCritShots;

	public int akReloads;

	public int maReloads;

	public int mgReloads;

	public PauseMenu menu;

	public bool noRld;

	/// <summary>
	/// Damage per normal shot; Shoot writes this value, or 1.5 times it on a critical, into the
	/// projectile's name.
	/// </summary>
	public float akDamage = 15;

	public float maDamage = 13;

	public float mgDamage = 18;

	public virtual void Start()
	{
		menu = (PauseMenu)GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu));
		akShots = PlayerPrefs.GetInt("AK47ShotsFired");
		maShots = PlayerPrefs.GetInt("M4A1ShotsFired");
		mgShots = PlayerPrefs.GetInt("MG42ShotsFired");
		akCritShots = PlayerPrefs.GetInt("AK47CriticalShots");
		maCritShots = PlayerPrefs.GetInt("M4A1CriticalShots");
		mgCritShots = PlayerPrefs.GetInt("MG42CriticalShots");
		akReloads = PlayerPrefs.GetInt("AK47TimesReloaded");
		maReloads = PlayerPrefs.GetInt("M4A1TimesReloaded");
		mgReloads = PlayerPrefs.GetInt("MG42TimesReloaded");
	}

	public virtual void HevyHandAcitve()
	{
		noRld = menu.noReload;
		if (!(0f == Time.timeScale))
		{
			if (canShoot)
			{
				// Cleared here and set again only by ChargeShoot, which the next call starts, so
				// shots come at most once per shootRate seconds.
				canShoot = false;
				// Reload starts with one round left, so a 30-round clip gives 29 shots before the
				// empty-clip texture appears.
				if (ammo == 1)
				{
					if (!once)
					{
						if (!noRld)
						{
							// A name matching none of the three leaves the current texture in
							// place but still reloads.
							if (name == "AK47")
							{
								leftRenderer.renderer.material.mainTexture = akNoClip;
								rightRenderer.renderer.material.mainTexture = akNoClip;
							}
							if (name == "M4A1")
							{
								leftRenderer.renderer.material.mainTexture = maNoClip;
								rightRenderer.renderer.material.mainTexture = maNoClip;
							}
							if (name == "MG42")
							{
								leftRenderer.renderer.material.mainTexture = mgNoClip;
								rightRenderer.renderer.material.mainTexture = mgNoClip;
							}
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
					// ChargeReload clears once after 1.5 s; until then no new reload can begin.
					StartCoroutine_Auto(ChargeReload());
				}
			}
			else if (difOnce)
			{
				StartCoroutine_Auto(ChargeShoot());
				// Keeps further calls from stacking extra ChargeShoot timers while one is waiting.
				difOnce = false;
			}
		}
	}

	public virtual IEnumerator Shoot()
	{
		float multiplyer = 1.5f;
		// UnityEngine.Random.value lies in [0, 1], so values of 0.85 and up, about 15 percent of
		// shots, are critical.
		float criticalChanse = UnityEngine.Random.value;
		yield return null;
		GameObject clone = null;
		GameObject cloneShell = null;
		ammo--;
		// The two tests are complements, so exactly one projectile spawns per shot.
		if (!(criticalChanse >= 0.85f))
		{
			clone = (GameObject)UnityEngine.Object.Instantiate(particle, end.transform.position, transform.rotation);
			if (name == "AK47")
			{
				// The projectile's name carries its damage as text, e.g. "15" for a normal AK47
				// hit.
				clone.name = akDamage.ToString();
			}
			if (name == "M4A1")
			{
				clone.name = maDamage.ToString();
			}
			if (name == "MG42")
			{
				clone.name = mgDamage.ToString();
			}
		}
		if (!(criticalChanse < 0.85f))
		{
			clone = (GameObject)UnityEngine.Object.Instantiate(criticalParticle, end.transform.position, transform.rotation);
			if (name == "AK47")
			{
				// With akDamage 15 and the 1.5 multiplier, a critical AK47 projectile is named
				// "22.5".
				clone.name = (akDamage * multiplyer).ToString();
				akCritShots++;
				PlayerPrefs.SetInt("AK47CriticalShots", akCritShots);
				chest.animation["HeavyHandsFire"].speed = 2;
				chest.animation.Play("HeavyHandsFire");
			}
			if (name == "M4A1")
			{
				clone.name = (maDamage * multiplyer).ToString();
				maCritShots++;
				PlayerPrefs.SetInt("M4A1CriticalShots", maCritShots);
				chest.animation["DoubleHandFire"].speed = 2;
				chest.animation.Play("DoubleHandFire");
			}
			if (name == "MG42")
			{
				clone.name = (mgDamage * multiplyer).ToString();
				mgCritShots++;
				PlayerPrefs.SetInt("MG42CriticalShots", mgCritShots);
				chest.animation["HeavyHandsFire"].speed = 2;
				chest.animation.Play("HeavyHandsFire");
			}
		}
		// A shell is ejected on every shot, critical or not.
		cloneShell = (GameObject)UnityEngine.Object.Instantiate(shell, transform.position, transform.rotation);
		if (name == "AK47")
		{
			akShots++;
			PlayerPrefs.SetInt("AK47ShotsFired", akShots);
			chest.animation["HeavyHandsFire"].speed = 2;
			chest.animation.Play("HeavyHandsFire");
		}
		if (name == "M4A1")
		{
			maShots++;
			PlayerPrefs.SetInt("M4A1ShotsFired", maShots);
			chest.animation["DoubleHandFire"].speed = 2;
			chest.animation.Play("DoubleHandFire");
		}
		if (name == "MG42")
		{
			mgShots++;
			PlayerPrefs.SetInt("MG42ShotsFired", mgShots);
			chest.animation["HeavyHandsFire"].speed = 2;
			chest.animation.Play("HeavyHandsFire");
		}
		audio.Play();
	}

	public virtual IEnumerator Reload()
	{
		GameObject clip = null;
		((PlayerChest)chest.GetComponent(typeof(PlayerChest))).canSound = false;
		((PlayerChest)chest.GetComponent(typeof(PlayerChest))).noSoundReload = true;
		if (name == "M4A1")
		{
			clip = (GameObject)UnityEngine.Object.Instantiate(maClip, clipLocation.position, Quaternion.Euler(0, 0, 0));
			// M4A1 uses the DoubleHandReload clip, while AK47 and MG42 share heavyHandsReload.
			chest.animation["DoubleHandReload"].speed = 1 + reloadSpeedMultiplayer;
			chest.animation.Play("DoubleHandReload");
		}
		if (name == "AK47")
		{
			clip = (GameObject)UnityEngine.Object.Instantiate(akClip, clipLocation.position, Quaternion.Euler(0, 0, 0));
			chest.animation["heavyHandsReload"].speed = 1 + reloadSpeedMultiplayer;
			chest.animation.Play("heavyHandsReload");
		}
		if (name == "MG42")
		{
			clip = (GameObject)UnityEngine.Object.Instantiate(mgClip, clipLocation.position, Quaternion.Euler(0, 0, 0));
			chest.animation["heavyHandsReload"].speed = 1 + reloadSpeedMultiplayer;
			chest.animation.Play("heavyHandsReload");
		}
		// Ammo and the counters change only after this half-second wait, whatever the animation
		// speed.
		yield return new WaitForSeconds(0.5f);
		ammo = clipCapacity;
		if (name == "AK47")
		{
			akReloads++;
			PlayerPrefs.SetInt("AK47TimesReloaded", akReloads);
		}
		if (name == "M4A1")
		{
			maReloads++;
			PlayerPrefs.SetInt("M4A1TimesReloaded", maReloads);
		}
		if (name == "MG42")
		{
			mgReloads++;
			PlayerPrefs.SetInt("MG42TimesReloaded", mgReloads);
		}
		((PlayerChest)chest.GetComponent(typeof(PlayerChest))).canSound = true;
		((PlayerChest)chest.GetComponent(typeof(PlayerChest))).noSoundReload = false;
		((PlayerChest)chest.GetComponent(typeof(PlayerChest))).AmmoFeedback();
		// Restores the loaded-clip texture swapped out in HevyHandAcitve.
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
		if (name == "AK47")
		{
			leftRenderer.renderer.material.mainTexture = ak;
			rightRenderer.renderer.material.mainTexture = ak;
		}
		if (name == "M4A1")
		{
			leftRenderer.renderer.material.mainTexture = ma;
			rightRenderer.renderer.material.mainTexture = ma;
		}
		if (name == "MG42")
		{
			leftRenderer.renderer.material.mainTexture = mg;
			rightRenderer.renderer.material.mainTexture = mg;
		}
	}

	public virtual void Main()
	{
	}
}
