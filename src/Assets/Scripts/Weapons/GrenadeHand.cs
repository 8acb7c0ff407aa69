/*
 * Manages a grenade held in the hand: GrenadeStart finds the player chest, removes any held
 * grenade and spawns a new one as a child of this object. GrenadeActive pulls the pin and Throw
 * releases the held grenade, each gated by a flag that a coroutine restores after throwingRate
 * seconds; a new grenade is drawn 0.25 seconds after a throw. Pin and throw totals are saved to
 * PlayerPrefs.
 */
using System.Collections;
using UnityEngine;
using System;

[Serializable]
public class GrenadeHand : MonoBehaviour {
	
	public GameObject chest;
	
	public GameObject grenade;
	
	public GameObject curGrenade;
	
	public int throwingRate = 1;
	
	public int ammo = 1;
	
	public int clipCapacity = 1;
	
	public bool canPin = true;
	
	public bool canThrow = true;
	
	public int grenadesThrown;
	
	public int pinsReleased;
	
	public virtual void Start () {
		grenadesThrown = PlayerPrefs.GetInt("GrenadeGrenadesThrown");
		pinsReleased = PlayerPrefs.GetInt("GrenadePinsReleased");
	}
	
	public virtual void GrenadeStart () {
		
		chest = GameObject.FindWithTag("PlayerChest");
		
		if (((curGrenade))) {
			CleanGrenades();
		}
		
		Reload();
	}
	
	public virtual void GrenadeActive () {
		
		
		// Pinning needs a held grenade; PinOut is started on the grenade's own component, so the
		// coroutine belongs to the grenade rather than this hand.
		if (canPin && curGrenade) {
			chest.animation["throwBegin"].wrapMode = WrapMode.ClampForever;
			chest.animation.Play("throwBegin");
		
			((Grenade)curGrenade.GetComponent(typeof(Grenade))).StartCoroutine(((Grenade)curGrenade.GetComponent(typeof(Grenade))).PinOut());
			
			pinsReleased += 1;
			PlayerPrefs.SetInt("GrenadePinsReleased",pinsReleased);
			
			StartCoroutine(ChargePin());
			canPin = false;
		}
	}
	
	public virtual void Throw () {
		if (canThrow) {
			ammo -= 1;
			
			if (((curGrenade))) {
				((Grenade)curGrenade.GetComponent(typeof(Grenade))).StartCoroutine(((Grenade)curGrenade.GetComponent(typeof(Grenade))).Throwed());
				
				grenadesThrown += 1;
				PlayerPrefs.SetInt("GrenadeGrenadesThrown",grenadesThrown);
				StartCoroutine(LoadReload());

				// Clearing the reference stops a later Throw or GrenadeActive from acting on the
				// released grenade.
				curGrenade = null;
			}
			else {
				Reload();
			}
			
			StartCoroutine(ChargeThrow());
			canThrow = false;
		}
	}
	
	public virtual IEnumerator LoadReload () {
		yield return new WaitForSeconds(0.25f);
		
		Reload();
	}
	
	public virtual void Reload () {
		chest.animation.Play("throwDraw");
		
		curGrenade = ((GameObject)(GameObject.Instantiate(grenade, this.transform.position, this.transform.rotation)));
		curGrenade.transform.parent = this.transform;
		
		ammo = clipCapacity;
	}
	
	public virtual IEnumerator ChargePin () {
		yield return new WaitForSeconds(throwingRate);
		
		canPin = true;
	}
	
	public virtual IEnumerator ChargeThrow () {
		yield return new WaitForSeconds(throwingRate);
		
		canThrow = true;
	}
	
	public virtual void CleanGrenades () {
		// Throws if no child named Grenade(Clone) exists, since gameObject is read from a null
		// result.
		GameObject.Destroy(this.transform.Find("Grenade(Clone)").gameObject);
	}
}
