using UnityEngine;

// The player's counterpart of TeamAI's health: a zombie's blow (its ZombieFist's trigger) takes
// its damage off unless the pause menu's Infinite Health is on, and adds to "DamageTaken" and to
// this life's total; at zero the player dies once, to the death screen, and the life is recorded.
[System.Serializable]
public class PlayerHealth : MonoBehaviour
{
	public float health = 100;
	public GameObject deathScreen;
	public PauseMenu menu;
	public int lifeDamageTaken;

	public virtual void Start()
	{
		menu = (PauseMenu)GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu));
	}

	public virtual void OnTriggerEnter(Collider trigger)
	{
		ZombieFist fist = (ZombieFist)trigger.GetComponent(typeof(ZombieFist));
		if (fist && !menu.infHp && health > 0)
		{
			health -= fist.damage;
			lifeDamageTaken += (int)fist.damage;
			PlayerPrefs.SetInt("DamageTaken", PlayerPrefs.GetInt("DamageTaken") + (int)fist.damage);
			if (lifeDamageTaken > PlayerPrefs.GetInt("MostDamageTakenInOneLife"))
				PlayerPrefs.SetInt("MostDamageTakenInOneLife", lifeDamageTaken);
			if (health <= 0)
				Die();
		}
	}

	public virtual void Die()
	{
		PlayerPrefs.SetInt("Deaths", PlayerPrefs.GetInt("Deaths") + 1);
		if ((int)Time.timeSinceLevelLoad > PlayerPrefs.GetInt("LongestLife"))
			PlayerPrefs.SetInt("LongestLife", (int)Time.timeSinceLevelLoad);
		Instantiate(deathScreen, transform.position, Quaternion.identity);
	}
}
