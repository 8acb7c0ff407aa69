/*
 * Holds, lights and throws one molotov at a time, kept as a child of this object in curMolotov.
 * MolotovStart finds the chest, removes any held molotov and spawns a fresh one through Reload.
 * MolotovActive lights the held molotov, and Throw hands it to its own Throwed coroutine, then
 * spawns the next one 0.25 s later. ChargePin and ChargeThrow each block repeats for throwingRate
 * seconds, and lit and thrown counts persist in PlayerPrefs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class MolotovHand : MonoBehaviour
{
	public GameObject chest;

	public GameObject molotov;

	public GameObject curMolotov;

	public int throwingRate = 1;

	public int ammo = 1;

	public int clipCapacity = 1;

	public bool canLit = true;

	public bool canThrow = true;

	public int molotovsThrown;

	public int molotovsLit;

	public virtual void Start()
	{
		molotovsThrown = PlayerPrefs.GetInt("MolotovMolotovsThrown");
		molotovsLit = PlayerPrefs.GetInt("MolotovMolotovsLit");
	}

	public virtual void MolotovStart()
	{
		chest = GameObject.FindWithTag("PlayerChest");
		if (curMolotov)
		{
			CleanMolotovs();
		}
		Reload();
	}

	public virtual void MolotovActive()
	{
		if (canLit && curMolotov)
		{
			// ClampForever holds the wind-up on its last frame until another animation is played.
			chest.animation["throwBegin"].wrapMode = WrapMode.ClampForever;
			chest.animation.Play("throwBegin");
			((Molotov)curMolotov.GetComponent(typeof(Molotov))).BeenLit();
			molotovsLit++;
			PlayerPrefs.SetInt("MolotovMolotovsLit", molotovsLit);
			StartCoroutine_Auto(ChargePin());
			canLit = false;
		}
	}

	public virtual void Throw()
	{
		if (canThrow)
		{
			ammo--;
			// Throwed runs on the Molotov's own component, so it keeps going after curMolotov is
			// cleared below.
			if (curMolotov)
			{
				((Molotov)curMolotov.GetComponent(typeof(Molotov))).StartCoroutine_Auto(((Molotov)curMolotov.GetComponent(typeof(Molotov))).Throwed());
				molotovsThrown++;
				PlayerPrefs.SetInt("MolotovMolotovsThrown", molotovsThrown);
				StartCoroutine_Auto(LoadReload());
				curMolotov = null;
			}
			else
			{
				Reload();
			}
			StartCoroutine_Auto(ChargeThrow());
			canThrow = false;
		}
	}

	public virtual IEnumerator LoadReload()
	{
		yield return new WaitForSeconds(0.25f);
		Reload();
	}

	public virtual void Reload()
	{
		chest.animation.Play("throwDraw");
		curMolotov = (GameObject)UnityEngine.Object.Instantiate(molotov, transform.position, transform.rotation);
		curMolotov.transform.parent = transform;
		ammo = clipCapacity;
	}

	public virtual IEnumerator ChargePin()
	{
		yield return new WaitForSeconds(throwingRate);
		canLit = true;
	}

	public virtual IEnumerator ChargeThrow()
	{
		yield return new WaitForSeconds(throwingRate);
		canThrow = true;
	}

	public virtual void CleanMolotovs()
	{
		// Matches the "(Clone)" suffix Unity gives instantiated copies, so it finds the held
		// molotov only when the prefab is named Molotov.
		UnityEngine.Object.Destroy(transform.Find("Molotov(Clone)").gameObject);
	}

	public virtual void Main()
	{
	}
}
