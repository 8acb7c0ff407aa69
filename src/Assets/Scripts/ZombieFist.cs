/*
 * Acts as a zombie attack hitbox that records hit statistics per zombie type in PlayerPrefs. Start
 * loads nine counters, arms UnCheck for 0.39 s and destroys the hitbox at 0.4 s. Touching the
 * Player marks a hit, adds one attack and the damage to that type's totals, and for heavy zombies
 * also knocks the player. Otherwise UnCheck counts a failed attack. The type comes from the root's
 * name, with or without "(Clone)".
 */
using UnityEngine;
using System.Collections;

public class ZombieFist : MonoBehaviour {
	public float damage;
	public bool playerCollided;
	public int fastDamageDealt;
	public int fastSucAttack;
	public int fastUnSucAttack;
	public int normalDamageDealt;
	public int normalSucAttack;
	public int normalUnSucAttack;
	public int heavyDamageDealt;
	public int heavySucAttack;
	public int heavyUnSucAttack;
	public Transform zombie;

	/// <summary>
	/// This damage value is added to the saved damage total on each hit.
	/// </summary>
	public ZombieFist () { damage=10; }

	// Use this for initialization
	virtual public void Start () {
		zombie=collider.transform.root;
		// PlayerPrefs.GetInt returns 0 for keys never saved, so the counters start at zero on a
		// fresh install.
		fastDamageDealt=PlayerPrefs.GetInt("FastDamageDealt");
		fastSucAttack=PlayerPrefs.GetInt("FastAttacks");
		fastUnSucAttack=PlayerPrefs.GetInt("FastNotAttacks");
		normalDamageDealt=PlayerPrefs.GetInt("NormalDamageDealt");
		normalSucAttack=PlayerPrefs.GetInt("NormalAttacks");
		normalUnSucAttack=PlayerPrefs.GetInt("NormalNotAttacks");
		heavyDamageDealt=PlayerPrefs.GetInt("HeavyDamageDealt");
		heavySucAttack=PlayerPrefs.GetInt("HeavyAttacks");
		heavyUnSucAttack=PlayerPrefs.GetInt("HeavyNotAttacks");
		
		StartCoroutine_Auto(UnCheck());
		Destroy(gameObject, 0.4f);
	}
	
	virtual public IEnumerator UnCheck () {
		// 0.39 s stays just under the 0.4 s destroy in Start, so this check runs before the hitbox
		// disappears.
		yield return new WaitForSeconds(0.39f);
		if(!playerCollided){
			// Root names outside the three pairs record nothing, in either UnCheck or
			// OnTriggerEnter.
			if(zombie.name=="FastZombie" || zombie.name=="FastZombie(Clone)"){
				fastUnSucAttack++;
				PlayerPrefs.SetInt("FastNotAttacks", fastUnSucAttack);
			}
			if(zombie.name=="Zombie" || zombie.name=="Zombie(Clone)"){
				normalUnSucAttack++;
				PlayerPrefs.SetInt("NormalNotAttacks", normalUnSucAttack);
			}
			if(zombie.name=="HeavyZombie" || zombie.name=="HeavyZombie(Clone)"){
				heavyUnSucAttack++;
				PlayerPrefs.SetInt("HeavyNotAttacks", heavyUnSucAttack);
			}
		}
	}
	
	virtual public void OnTriggerEnter (Collider collision) {
		if(collision.gameObject.tag=="Player"){
			playerCollided=true;
			if(zombie.name=="FastZombie" || zombie.name=="FastZombie(Clone)"){
				fastSucAttack++;
				PlayerPrefs.SetInt("FastAttacks", fastSucAttack);
				// The float sum is cast to int, which truncates. With damage 10 and a total of 30
				// the result is 40; with damage 7.5 it would be 37.
				fastDamageDealt=(int)(fastDamageDealt+damage);
				PlayerPrefs.SetInt("FastDamageDealt", fastDamageDealt);
			}
			if(zombie.name=="Zombie" || zombie.name=="Zombie(Clone)"){
				normalSucAttack++;
				PlayerPrefs.SetInt("NormalAttacks", normalSucAttack);
				normalDamageDealt=(int)(normalDamageDealt+damage);
				PlayerPrefs.SetInt("NormalDamageDealt", normalDamageDealt);
			}
			if(zombie.name=="HeavyZombie" || zombie.name=="HeavyZombie(Clone)"){
				heavySucAttack++;
				PlayerPrefs.SetInt("HeavyAttacks", heavySucAttack);
				heavyDamageDealt=(int)(heavyDamageDealt+damage);
				PlayerPrefs.SetInt("HeavyDamageDealt", heavyDamageDealt);
				// A heavy hit forces SidescrollControl.jump on and pushes the player 5 units/s
				// away from the zombie. Example: a zombie at x=3 and the player at x=1 give
				// velocity.x = -5. Equal x values leave velocity.x unchanged.
				if(!(collision.GetComponent(typeof(SidescrollControl)) as SidescrollControl).jump) (collision.GetComponent(typeof(SidescrollControl)) as SidescrollControl).jump=true;
				if(zombie.position.x>collision.transform.position.x) (collision.GetComponent(typeof(SidescrollControl)) as SidescrollControl).velocity.x=-5;
				if(zombie.position.x<collision.transform.position.x) (collision.GetComponent(typeof(SidescrollControl)) as SidescrollControl).velocity.x=5;
			}
		}
	}
}
