/*
 * Drives a dual-wielded handgun whose behaviour is chosen by its GameObject name, which is one of
 * Pistol, DesertEagle, Revolver, Magnum or UZI. PistolAcitve is the entry point and is called
 * repeatedly by outside code. It either starts the Shoot coroutine, or starts Reload when the clip
 * is spent, and otherwise re-arms the gun through timed coroutines. Shoot and Reload spawn
 * projectiles, shells and clips, play chest animations and swap the textures on both hand models.
 * They also bump per-weapon counters that are kept in PlayerPrefs across sessions.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class Pistol : MonoBehaviour {
	public GameObject particle;
	public GameObject criticalParticle;
	public GameObject pistolClip;
	public GameObject uziClip;
	public GameObject chest;
	public AudioClip fireSound;
	/// <summary>
	/// Reload refills ammo to this count, and so does the instant refill when the menu's noReload
	/// is on.
	/// </summary>
	public int clipCapacity = 15;
	public int ammo = 15;
	public float shootRate = 0.2f;
	/// <summary>
	/// Higher values shorten the reload wait (0.5 / value seconds) and speed up the HandReload
	/// animation (1 + value).
	/// </summary>
	public float reloadSpeedMultiplayer = 1;
	
	/// <summary>
	/// Set when a reload starts and cleared by ChargeReload one second later, so an empty gun
	/// cannot queue a second reload while the first is running.
	/// </summary>
	public bool once;
	/// <summary>
	/// Ensures only one ChargeShoot coroutine is started per cooldown.
	/// </summary>
	public bool difOnce = true;
	/// <summary>
	/// Cleared on every trigger and set again only by ChargeShoot, so it acts as the fire-rate
	/// gate.
	/// </summary>
	public bool canShoot = true;
	
	public Transform end;
	
	public GameObject shell;
	public Transform shellPos;
	
	public GameObject pistolLeft;
	public GameObject pistolRight;
	
	/*Changable Texture Members*/
	//-------------------------
	//Pistol
	public Texture2D pistol;
	public Texture2D pistolShoot;
	public Texture2D pistolNoClip;
	//UZI
	public Texture2D uzi;
	public Texture2D uziNoClip;
	//DesertEagle
	public Texture2D desertEagle;
	public Texture2D desertEagleShoot;
	public Texture2D desertEagleNoClip;
	//Revolver
	public Texture2D revolver;
	public Texture2D revolverShoot;
	public Texture2D revolverNoClip;
	//Magnum
	public Texture2D magnum;
	public Texture2D magnumShoot;
	public Texture2D magnumNoClip;
	//-------------------------
	/*Changable Texture Members*/
	
	/*Player Prefs*/
	//Pistol stuff
	public int pistolShots;
	public int uziShots;
	public int desertEagleShots;
	public int revolverShots;
	public int magnumShots;
	public int pistolCritShots;
	public int uziCritShots;
	public int desertEagleCritShots;
	public int revolverCritShots;
	public int magnumCritShots;
	public int pistolReloads;
	public int uziReloads;
	public int desertEagleReloads;
	public int revolverReloads;
	public int magnumReloads;
	/// <summary>
	/// Used by Shoot as the projectile's damage, written into the spawned object's name as text.
	/// </summary>
	public float pistolDamage;
	public float desertEagleDamage;
	public float revolverDamage;
	public float magnumDamage;
	public float uziDamage;
	/*Player Prefs*/
	
	
	public PauseMenu menu;
	public bool noRld;

	public virtual void Start ()
	{
		// Requires an object tagged PauseMenu in the scene, because PistolAcitve reads noReload
		// from it on every call.
		menu = (PauseMenu) GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu));
		//Pistol stuff
		pistolShots = PlayerPrefs.GetInt("PistolShotsFired");
		uziShots = PlayerPrefs.GetInt("UZIShotsFired");
		desertEagleShots = PlayerPrefs.GetInt("DesertEagleShotsFired");
		revolverShots = PlayerPrefs.GetInt("RevolverShotsFired");
		magnumShots = PlayerPrefs.GetInt("MagnumShotsFired");
		pistolCritShots = PlayerPrefs.GetInt("PistolCriticalShots");
		uziCritShots = PlayerPrefs.GetInt("UZICriticalShots");
		desertEagleCritShots = PlayerPrefs.GetInt("DesertEagleCriticalShots");
		revolverCritShots = PlayerPrefs.GetInt("RevolverCriticalShots");
		magnumCritShots = PlayerPrefs.GetInt("MagnumCriticalShots");
		pistolReloads = PlayerPrefs.GetInt("PistolTimesReloaded");
		uziReloads = PlayerPrefs.GetInt("UZITimesReloaded");
		desertEagleReloads = PlayerPrefs.GetInt("DesertEagleTimesReloaded");
		revolverReloads = PlayerPrefs.GetInt("RevolverTimesReloaded");
		magnumReloads = PlayerPrefs.GetInt("MagnumTimesReloaded");
	}
	
	/// <summary>
	/// The gun only re-arms if this keeps being called: one call fires and clears canShoot, and a
	/// later call while canShoot is false starts the shootRate cooldown.
	/// </summary>
	public virtual void PistolAcitve ()
	{
		noRld = menu.noReload;
		// Nothing happens while the game is paused with timeScale 0.
		if (Time.timeScale != 0) {
		  if (canShoot) {
			 canShoot = false;
			 if (name == "Pistol" || name == "DesertEagle" || name == "UZI") {
				// Pistol, DesertEagle and UZI reload when one round is left, so a 15-round clip
				// fires 14 shots per cycle.
				if (ammo <= 1) {
				  if (!once) {
					 // With noReload set, the clip refills at once with no animation, texture swap
					 // or reload count.
					 if (!noRld) {
						if (name == "Pistol") {
						  pistolLeft.renderer.material.mainTexture = pistolNoClip;
						  pistolRight.renderer.material.mainTexture = pistolNoClip;
						}
						if (name == "DesertEagle") {
						  pistolLeft.renderer.material.mainTexture = desertEagleNoClip;
						  pistolRight.renderer.material.mainTexture = desertEagleNoClip;
						}
						if (name == "UZI") {
						  pistolLeft.renderer.material.mainTexture = uziNoClip;
						  pistolRight.renderer.material.mainTexture = uziNoClip;
						}
						StartCoroutine(Reload());
						once = true;
					 } else {
						ammo = clipCapacity;
						if (transform.root.name == "Player")
						  ((PlayerChest)chest.GetComponent(typeof(PlayerChest))).AmmoFeedback();
					 }
				  }
				} else {
				  StartCoroutine(Shoot());
				}
			 }
			 if (name == "Revolver" || name == "Magnum") {
				// Revolver and Magnum fire down to zero, so every round in the clip is used before
				// reloading.
				if (ammo <= 0) {
				  if (!once) {
					 if (!noRld) {
						if (name == "Revolver") {
						  pistolLeft.renderer.material.mainTexture = revolverNoClip;
						  pistolRight.renderer.material.mainTexture = revolverNoClip;
						}
						if (name == "Magnum") {
						  pistolLeft.renderer.material.mainTexture = magnumNoClip;
						  pistolRight.renderer.material.mainTexture = magnumNoClip;
						}
						StartCoroutine(Reload());
						once = true;
					 } else {
						ammo = clipCapacity;
						if (transform.root.name == "Player")
						  ((PlayerChest)chest.GetComponent(typeof(PlayerChest))).AmmoFeedback();
					 }
				  }
				} else {
				  StartCoroutine(Shoot());
				}
			 }
			 // Once a reload has started, each further trigger while once is true also starts a
			 // ChargeReload.
			 if (once) {
				StartCoroutine(ChargeReload());
			 }
		  } else {
			 // Reached on calls made during the cooldown; the first of them starts the timer that
			 // restores canShoot after shootRate seconds.
			 if (difOnce) {
				StartCoroutine(ChargeShoot());
				difOnce = false;
			 }
		  }
		}
	}
	
	public virtual IEnumerator Shoot ()
	{
		float critModifier = 1.5f;
		// Random.value lies in [0, 1], so a roll of 0.85 or more is a critical, roughly a 15%
		// chance.
		float criticalChanse = UnityEngine.Random.value;
		// Waits one frame before the shot takes effect.
		yield return null;
		GameObject clone = null;
		GameObject shellClone = null;
		audio.PlayOneShot(fireSound);
		// Ammo is used up even before the outcome is known, so PistolAcitve's thresholds count
		// this shot.
		ammo--;
		// This tests if the pistol fires a normal bullet, where normal chance is "whatever the test value is".
		if (!(criticalChanse >= 0.85f)) {
		   //Spawns the shot, its name carries the damage
		   //of whichever gun is "selected", so each gun
		   //does diffrent damage
		   clone = (GameObject)Instantiate(particle, end.position, transform.rotation);
		   if (name == "Pistol")
			  clone.name = pistolDamage.ToString();
		   if (name == "DesertEagle")
			  clone.name = desertEagleDamage.ToString();
		   if (name == "Revolver")
			  clone.name = revolverDamage.ToString();
		   if (name == "Magnum")
			  clone.name = magnumDamage.ToString();
		   if (name == "UZI")
			  clone.name = uziDamage.ToString();
		}
		// This tests if it was a critical shot
		if (!(criticalChanse < 0.85f)) {
		   // The two tests are exact complements, so each shot spawns exactly one projectile.
		   // Example: pistolDamage 10 gives a critical object named "15".
		   clone = (GameObject)Instantiate(criticalParticle, end.position, transform.rotation);
		   if (name == "Pistol") {
			  clone.name = (pistolDamage * critModifier).ToString();
			  pistolCritShots++;
			  PlayerPrefs.SetInt("PistolCriticalShots", pistolCritShots);
		   }
		   if (name == "DesertEagle") {
			  clone.name = (desertEagleDamage * critModifier).ToString();
			  desertEagleCritShots++;
			  PlayerPrefs.SetInt("DesertEagleCriticalShots", desertEagleCritShots);
		   }
		   if (name == "Revolver") {
			  clone.name = (revolverDamage * critModifier).ToString();
			  revolverCritShots++;
			  PlayerPrefs.SetInt("RevolverCriticalShots", revolverCritShots);
		   }
		   if (name == "Magnum") {
			  clone.name = (magnumDamage * critModifier).ToString();
			  magnumCritShots++;
			  PlayerPrefs.SetInt("MagnumCriticalShots", magnumCritShots);
		   }
		   if (name == "UZI") {
			  clone.name = (uziDamage * critModifier).ToString();
			  uziCritShots++;
			  PlayerPrefs.SetInt("UZICriticalShots", uziCritShots);
		   }
		}
		// This instantiates the shells/casings that fly out of the pistol when it is fired
		if (name != "Revolver" && name != "Magnum")
		  shellClone = (GameObject)Instantiate(shell, shellPos.position, transform.rotation);
		// This "makes the pistol kick" 
		//And checks which pistol is being shot to play the
		//correct transforms
		chest.animation["HandFire"].speed = 2;
		chest.animation.Play("HandFire");
		if (name == "Pistol") {
		   pistolLeft.renderer.material.mainTexture = pistolShoot;
		   pistolRight.renderer.material.mainTexture = pistolShoot;
		   pistolShots++;
		   PlayerPrefs.SetInt("PistolShotsFired", pistolShots);
		   StartCoroutine(ChangeToNormal());
		}
		if (name == "DesertEagle") {
		   pistolLeft.renderer.material.mainTexture = desertEagleShoot;
		   pistolRight.renderer.material.mainTexture = desertEagleShoot;
		   desertEagleShots++;
		   PlayerPrefs.SetInt("DesertEagleShotsFired", desertEagleShots);
		   StartCoroutine(ChangeToNormal());
		}
		if (name == "Revolver") {
		   pistolLeft.renderer.material.mainTexture = revolverShoot;
		   pistolRight.renderer.material.mainTexture = revolverShoot;
		   revolverShots++;
		   PlayerPrefs.SetInt("RevolverShotsFired", revolverShots);
		   StartCoroutine(ChangeToNormal());
		}
		if (name == "Magnum") {
		   pistolLeft.renderer.material.mainTexture = magnumShoot;
		   pistolRight.renderer.material.mainTexture = magnumShoot;
		   magnumShots++;
		   PlayerPrefs.SetInt("MagnumShotsFired", magnumShots);
		   StartCoroutine(ChangeToNormal());
		}
		// UZI keeps its idle texture while firing and schedules no ChangeToNormal; only the shot
		// count is recorded.
		if (name == "UZI") {
		   uziShots++;
		   PlayerPrefs.SetInt("UZIShotsFired", uziShots);
		}
	}
	
	public virtual IEnumerator Reload ()
	{
		GameObject clip = null;
		if (name == "Pistol")
		   clip = (GameObject)Instantiate(pistolClip, transform.position, Quaternion.Euler(0, 0, 45));
		if (name == "DesertEagle")
		   clip = (GameObject)Instantiate(pistolClip, transform.position, Quaternion.Euler(0, 0, 45));
		if (name == "Revolver") {
		   Instantiate(shell, shellPos.position, transform.rotation);
		   Instantiate(shell, shellPos.position, transform.rotation);
		   Instantiate(shell, shellPos.position, transform.rotation);
		   Instantiate(shell, shellPos.position, transform.rotation);
		   Instantiate(shell, shellPos.position, transform.rotation);
		   Instantiate(shell, shellPos.position, transform.rotation);
		}
		if (name == "Magnum") {
		   Instantiate(shell, shellPos.position, transform.rotation);
		   Instantiate(shell, shellPos.position, transform.rotation);
		   Instantiate(shell, shellPos.position, transform.rotation);
		   Instantiate(shell, shellPos.position, transform.rotation);
		   Instantiate(shell, shellPos.position, transform.rotation);
		   Instantiate(shell, shellPos.position, transform.rotation);
		}
		if (name == "UZI")
		   clip = (GameObject)Instantiate(uziClip, transform.position, Quaternion.Euler(0, 0, 45));
		chest.animation["HandReload"].speed = 1 + reloadSpeedMultiplayer;
		chest.animation.Play("HandReload");
		// With the default multiplier of 1 the wait is 0.5 seconds, while the animation plays at
		// speed 2.
		yield return new WaitForSeconds(0.5f / reloadSpeedMultiplayer);
		// Ammo is refilled only after the wait, so during the reload PistolAcitve still sees an
		// empty or one-round clip.
		ammo = clipCapacity;
		// Ammo feedback on PlayerChest is sent only when the gun's root object is named Player.
		if (transform.root.name == "Player")
		   ((PlayerChest)chest.GetComponent(typeof(PlayerChest))).AmmoFeedback();
		if (name == "Pistol") {
		   pistolReloads++;
		   PlayerPrefs.SetInt("PistolTimesReloaded", pistolReloads);
		}
		if (name == "DesertEagle") {
		   desertEagleReloads++;
		   PlayerPrefs.SetInt("DesertEagleTimesReloaded", desertEagleReloads);
		}
		if (name == "Revolver") {
		   revolverReloads++;
		   PlayerPrefs.SetInt("RevolverTimesReloaded", revolverReloads);
		}
		if (name == "Magnum") {
		   magnumReloads++;
		   PlayerPrefs.SetInt("MagnumTimesReloaded", magnumReloads);
		}
		if (name == "UZI") {
		   uziReloads++;
		   PlayerPrefs.SetInt("UZITimesReloaded", uziReloads);
		}
		// Restores the idle texture that replaced the no-clip texture set in PistolAcitve.
		StartCoroutine(ChangeToNormal());
	}
	
	
	public virtual IEnumerator ChargeReload ()
	{
		// This fixed one-second lockout does not scale with reloadSpeedMultiplayer.
		yield return new WaitForSeconds(1);
		once = false;
	}
	
	public virtual IEnumerator ChargeShoot ()
	{
		// With the default 0.2 the gun can fire again 0.2 seconds after the cooldown starts.
		yield return new WaitForSeconds(shootRate);
		canShoot = true;
		difOnce = true;
	}
	
	public virtual IEnumerator ChangeToNormal ()
	{
		// The fire texture shows for half the fire interval, 0.1 seconds by default, before the
		// idle texture returns.
		yield return new WaitForSeconds(shootRate / 2);
		if (name == "Pistol") {
		   pistolLeft.renderer.material.mainTexture = pistol;
		   pistolRight.renderer.material.mainTexture = pistol;
		}
		if (name == "DesertEagle") {
		   pistolLeft.renderer.material.mainTexture = desertEagle;
		   pistolRight.renderer.material.mainTexture = desertEagle;
		}
		if (name == "Revolver") {
		   pistolLeft.renderer.material.mainTexture = revolver;
		   pistolRight.renderer.material.mainTexture = revolver;
		}
		if (name == "Magnum") {
		   pistolLeft.renderer.material.mainTexture = magnum;
		   pistolRight.renderer.material.mainTexture = magnum;
		}
		if (name == "UZI") {
		   pistolLeft.renderer.material.mainTexture = uzi;
		   pistolRight.renderer.material.mainTexture = uzi;
		}
	}
}
