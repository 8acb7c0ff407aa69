using UnityEngine;
using System.Collections;

// How Shotgun and RocketLauncher fire, in the manner of Pistol and HeavyHands: one shot each
// shootRate while PlayerChest calls them, a reload once the clip is empty (a full clip at once
// with the pause menu's No Reload).
[System.Serializable]
public abstract class Firearm : MonoBehaviour {
	public GameObject chest;
	public Transform end;
	public AudioClip fireSound;
	public int clipCapacity;
	public int ammo;
	public float shootRate;
	public float reloadSpeedMultiplayer = 1;
	public bool once;
	public bool difOnce = true;
	public bool canShoot = true;
	public PauseMenu menu;
	public bool noRld;

	public virtual void Start ()
	{
		// Needs an object tagged PauseMenu in the scene; without one, Start throws.
		menu = (PauseMenu) GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu));
	}

	public virtual void FirearmAcitve ()
	{
		// Read on every call, so toggling No Reload takes effect on the next shot.
		noRld = menu.noReload;
		if (Time.timeScale != 0) {
			if (canShoot) {
				// Only ChargeShoot sets this back, and it is started by a later call, not by this
				// one.
				canShoot = false;
				if (ammo <= 0) {
					if (!once) {
						if (!noRld) {
							StartCoroutine(Reload());
							// Blocks further reloads until ChargeReload clears it 1.5 seconds
							// later.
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

	public abstract IEnumerator Shoot ();

	public abstract IEnumerator Reload ();

	public virtual IEnumerator ChargeReload ()
	{
		yield return new WaitForSeconds(1.5f);
		once = false;
	}

	public virtual IEnumerator ChargeShoot ()
	{
		yield return new WaitForSeconds(shootRate);
		canShoot = true;
		difOnce = true;
	}
}
