using UnityEngine;
using System.Collections;

// The rocket launcher (PlayerChest's "rocketLauncher"): fires the Rocket prefab, one a clip.
[System.Serializable]
public class RocketLauncher : MonoBehaviour {
	public GameObject rocket;
	public GameObject chest;
	public Transform end;
	public AudioClip fireSound;
	public int clipCapacity = 1;
	public int ammo = 1;
	public float shootRate = 0.5f;
	public float reloadSpeedMultiplayer = 1;
	public bool once;
	public bool difOnce = true;
	public bool canShoot = true;
	public int rocketLauncherShots;
	public int rocketLauncherReloads;
	public PauseMenu menu;
	public bool noRld;

	public virtual void Start ()
	{
		menu = (PauseMenu) GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu));
		rocketLauncherShots = PlayerPrefs.GetInt("RocketLauncherShotsFired");
		rocketLauncherReloads = PlayerPrefs.GetInt("RocketLauncherTimesReloaded");
	}

	public virtual void RocketLauncherAcitve ()
	{
		noRld = menu.noReload;
		if (Time.timeScale != 0) {
			if (canShoot) {
				canShoot = false;
				if (ammo <= 0) {
					if (!once) {
						if (!noRld) {
							StartCoroutine(Reload());
							once = true;
						} else {
							ammo = clipCapacity;
							((PlayerChest)chest.GetComponent(typeof(PlayerChest))).AmmoFeedback();
						}
					}
				} else {
					StartCoroutine(Shoot());
				}
				if (once) {
					StartCoroutine(ChargeReload());
				}
			} else if (difOnce) {
				StartCoroutine(ChargeShoot());
				difOnce = false;
			}
		}
	}

	public virtual IEnumerator Shoot ()
	{
		yield return null;
		audio.PlayOneShot(fireSound);
		ammo--;
		Instantiate(rocket, end.position, transform.rotation);
		chest.animation["DoubleHandFire"].speed = 2;
		chest.animation.Play("DoubleHandFire");
		rocketLauncherShots++;
		PlayerPrefs.SetInt("RocketLauncherShotsFired", rocketLauncherShots);
	}

	public virtual IEnumerator Reload ()
	{
		chest.animation["DoubleHandReload"].speed = 1 + reloadSpeedMultiplayer;
		chest.animation.Play("DoubleHandReload");
		yield return new WaitForSeconds(1.5f / reloadSpeedMultiplayer);
		ammo = clipCapacity;
		((PlayerChest)chest.GetComponent(typeof(PlayerChest))).AmmoFeedback();
		rocketLauncherReloads++;
		PlayerPrefs.SetInt("RocketLauncherTimesReloaded", rocketLauncherReloads);
	}

	public virtual IEnumerator ChargeReload ()
	{
		yield return new WaitForSeconds(1);
		once = false;
	}

	public virtual IEnumerator ChargeShoot ()
	{
		yield return new WaitForSeconds(shootRate);
		canShoot = true;
		difOnce = true;
	}
}
