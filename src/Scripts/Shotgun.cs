using UnityEngine;
using System.Collections;

// The shotgun and the AA12 (PlayerChest's "shotgun" and "aa"): each shot fires four pellets,
// their damage in their names as Pistol does; reloads when the clip is empty.
[System.Serializable]
public class Shotgun : MonoBehaviour {
	public GameObject particle;
	public GameObject criticalParticle;
	public GameObject chest;
	public Transform end;
	public GameObject shell;
	public Transform shellPos;
	public AudioClip fireSound;
	public int clipCapacity = 8;
	public int ammo = 8;
	public float shootRate = 0.6f;
	public float reloadSpeedMultiplayer = 1;
	public float spread = 4;
	public bool once;
	public bool difOnce = true;
	public bool canShoot = true;
	public float shotgunDamage = 12;
	public float aaDamage = 9;
	public int shotgunShots;
	public int aaShots;
	public int shotgunCritShots;
	public int aaCritShots;
	public int shotgunReloads;
	public int aaReloads;
	public PauseMenu menu;
	public bool noRld;

	public virtual void Start ()
	{
		menu = (PauseMenu) GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu));
		shotgunShots = PlayerPrefs.GetInt("ShotgunShotsFired");
		aaShots = PlayerPrefs.GetInt("AA12ShotsFired");
		shotgunCritShots = PlayerPrefs.GetInt("ShotgunCriticalShots");
		aaCritShots = PlayerPrefs.GetInt("AA12CriticalShots");
		shotgunReloads = PlayerPrefs.GetInt("ShotgunTimesReloaded");
		aaReloads = PlayerPrefs.GetInt("AA12TimesReloaded");
	}

	public virtual void ShotgunAcitve ()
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
		float critModifier = 1.5f;
		float criticalChanse = UnityEngine.Random.value;
		yield return null;
		audio.PlayOneShot(fireSound);
		ammo--;
		float damage = name == "AA12" ? aaDamage : shotgunDamage;
		GameObject pellet = particle;
		if (criticalChanse >= 0.85f) {
			pellet = criticalParticle;
			damage = damage * critModifier;
			if (name == "AA12") {
				aaCritShots++;
				PlayerPrefs.SetInt("AA12CriticalShots", aaCritShots);
			} else {
				shotgunCritShots++;
				PlayerPrefs.SetInt("ShotgunCriticalShots", shotgunCritShots);
			}
		}
		for (int i = 0; i < 4; i++) {
			GameObject clone = (GameObject)Instantiate(pellet, end.position, transform.rotation * Quaternion.Euler(0, 0, (i - 1.5f) * spread));
			clone.name = damage.ToString();
		}
		Instantiate(shell, shellPos.position, transform.rotation);
		chest.animation["DoubleHandFire"].speed = 2;
		chest.animation.Play("DoubleHandFire");
		if (name == "AA12") {
			aaShots++;
			PlayerPrefs.SetInt("AA12ShotsFired", aaShots);
		} else {
			shotgunShots++;
			PlayerPrefs.SetInt("ShotgunShotsFired", shotgunShots);
		}
	}

	public virtual IEnumerator Reload ()
	{
		chest.animation["DoubleHandReload"].speed = 1 + reloadSpeedMultiplayer;
		chest.animation.Play("DoubleHandReload");
		yield return new WaitForSeconds(1 / reloadSpeedMultiplayer);
		ammo = clipCapacity;
		((PlayerChest)chest.GetComponent(typeof(PlayerChest))).AmmoFeedback();
		if (name == "AA12") {
			aaReloads++;
			PlayerPrefs.SetInt("AA12TimesReloaded", aaReloads);
		} else {
			shotgunReloads++;
			PlayerPrefs.SetInt("ShotgunTimesReloaded", shotgunReloads);
		}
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
