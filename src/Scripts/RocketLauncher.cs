/*
 * Counts rocket shots and reloads across sessions: each counter starts from its saved PlayerPrefs
 * value in Start and is written back after every shot or reload.
 */
using UnityEngine;
using System.Collections;

// The rocket launcher (PlayerChest's "rocketLauncher"): fires the Rocket prefab, one a clip.
[System.Serializable]
public class RocketLauncher : Firearm {
	public GameObject rocket;
	public int rocketLauncherShots;
	public int rocketLauncherReloads;

	public RocketLauncher () { clipCapacity = 1; ammo = 1; shootRate = 0.5f; }

	public override void Start ()
	{
		base.Start();
		rocketLauncherShots = PlayerPrefs.GetInt("RocketLauncherShotsFired");
		rocketLauncherReloads = PlayerPrefs.GetInt("RocketLauncherTimesReloaded");
	}

	public virtual void RocketLauncherAcitve ()
	{
		FirearmAcitve();
	}

	public override IEnumerator Shoot ()
	{
		// Everything below runs one frame after the coroutine starts, so the ammo drop and the
		// rocket both come on the next frame.
		yield return null;
		audio.PlayOneShot(fireSound);
		ammo--;
		Instantiate(rocket, end.position, transform.rotation);
		chest.animation["DoubleHandFire"].speed = 2;
		chest.animation.Play("DoubleHandFire");
		rocketLauncherShots++;
		PlayerPrefs.SetInt("RocketLauncherShotsFired", rocketLauncherShots);
	}

	public override IEnumerator Reload ()
	{
		chest.animation["DoubleHandReload"].speed = 1 + reloadSpeedMultiplayer;
		chest.animation.Play("DoubleHandReload");
		// The wait shrinks as the multiplier grows: 1 gives 1.5 seconds, 2 gives 0.75, and the
		// clip refills only after it.
		yield return new WaitForSeconds(1.5f / reloadSpeedMultiplayer);
		ammo = clipCapacity;
		((PlayerChest)chest.GetComponent(typeof(PlayerChest))).AmmoFeedback();
		rocketLauncherReloads++;
		PlayerPrefs.SetInt("RocketLauncherTimesReloaded", rocketLauncherReloads);
	}
}
