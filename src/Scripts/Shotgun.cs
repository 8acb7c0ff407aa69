/*
 * Fires a four-pellet fan per shot and keeps separate saved counters for shots, critical shots and
 * reloads of the shotgun and the AA12, telling them apart by the object's name, "AA12" or anything
 * else.
 */
using UnityEngine;
using System.Collections;

// The shotgun and the AA12 (PlayerChest's "shotgun" and "aa"): each shot fires four pellets,
// their damage in their names as Pistol does; reloads when the clip is empty.
[System.Serializable]
public class Shotgun : Firearm {
	public GameObject particle;
	public GameObject criticalParticle;
	public GameObject shell;
	public Transform shellPos;
	public float spread = 4;
	public float shotgunDamage = 12;
	public float aaDamage = 9;
	public int shotgunShots;
	public int aaShots;
	public int shotgunCritShots;
	public int aaCritShots;
	public int shotgunReloads;
	public int aaReloads;

	public Shotgun () { clipCapacity = 8; ammo = 8; shootRate = 0.6f; }

	public override void Start ()
	{
		base.Start();
		shotgunShots = PlayerPrefs.GetInt("ShotgunShotsFired");
		aaShots = PlayerPrefs.GetInt("AA12ShotsFired");
		shotgunCritShots = PlayerPrefs.GetInt("ShotgunCriticalShots");
		aaCritShots = PlayerPrefs.GetInt("AA12CriticalShots");
		shotgunReloads = PlayerPrefs.GetInt("ShotgunTimesReloaded");
		aaReloads = PlayerPrefs.GetInt("AA12TimesReloaded");
	}

	public virtual void ShotgunAcitve ()
	{
		FirearmAcitve();
	}

	public override IEnumerator Shoot ()
	{
		float critModifier = 1.5f;
		// One roll per shot decides the critical for all four pellets: a value of 0.85 or more
		// (about 15 percent) picks the critical prefab and multiplies damage by 1.5, so 12 becomes
		// 18 for the shotgun and 9 becomes 13.5 for the AA12.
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
			// Pellets fan out about the gun's local Z axis at (i - 1.5) times spread: with spread
			// 4 that is -6, -2, 2 and 6 degrees, symmetric about the aim.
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

	public override IEnumerator Reload ()
	{
		chest.animation["DoubleHandReload"].speed = 1 + reloadSpeedMultiplayer;
		chest.animation.Play("DoubleHandReload");
		// Reload waits 1 / multiplier seconds, so 0.5 s at multiplier 2, while the animation runs
		// at 1 + multiplier, so 3 at multiplier 2; ammo refills only after the wait.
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
}
