/*
 * Plays a step sound chosen by the touched collider's tag, then blocks further steps for 0.375
 * seconds. played acts as a gate: the first matching tag plays its clip, starts the LoadPlay timer
 * and sets played. Setting it also makes every later check in the same call fail, so one contact
 * plays at most one clip.
 */
using System;
using UnityEngine;

[Serializable]
public class Footsteps : MonoBehaviour
{
	public AudioClip stepConcrete;

	public AudioClip stepMetal;

	public AudioClip stepGlass;

	public AudioClip stepWood;

	public AudioClip stepSandy;

	public AudioClip stepWater;

	/// <summary>
	/// Set right after a sound starts and cleared only by LoadPlay. An untagged or unknown surface
	/// never sets it, so it never locks out steps.
	/// </summary>
	public bool played;

	public virtual void OnTriggerEnter(Collider other)
	{
		if (!played)
		{
			if (other.gameObject.tag == "Concrete" && !played)
			{
				audio.PlayOneShot(stepConcrete);
				StartCoroutine(LoadPlay());
				played = true;
			}
			if (other.gameObject.tag == "Wood" && !played)
			{
				audio.PlayOneShot(stepWood);
				StartCoroutine(LoadPlay());
				played = true;
			}
			if (other.gameObject.tag == "Metal" && !played)
			{
				audio.PlayOneShot(stepMetal);
				StartCoroutine(LoadPlay());
				played = true;
			}
			if (other.gameObject.tag == "Glass" && !played)
			{
				audio.PlayOneShot(stepGlass);
				StartCoroutine(LoadPlay());
				played = true;
			}
			if (other.gameObject.tag == "Wood" && !played)
			{
				audio.PlayOneShot(stepWood);
				StartCoroutine(LoadPlay());
				played = true;
			}
			if (other.gameObject.tag == "Sand" && !played)
			{
				audio.PlayOneShot(stepSandy);
				StartCoroutine(LoadPlay());
				played = true;
			}
			// Grass and Dirt reuse the sandy clip, and the water clip is selected by the "Paddle"
			// tag.
			if (other.gameObject.tag == "Grass" && !played)
			{
				audio.PlayOneShot(stepSandy);
				StartCoroutine(LoadPlay());
				played = true;
			}
			if (other.gameObject.tag == "Dirt" && !played)
			{
				audio.PlayOneShot(stepSandy);
				StartCoroutine(LoadPlay());
				played = true;
			}
			if (other.gameObject.tag == "Paddle" && !played)
			{
				audio.PlayOneShot(stepWater);
				StartCoroutine(LoadPlay());
				played = true;
			}
		}
	}

	public virtual System.Collections.IEnumerator LoadPlay()
	{
		// WaitForSeconds counts scaled time, so the cooldown stretches with Time.timeScale and
		// does not finish while it is 0.
		yield return new WaitForSeconds(0.375f);
		played = false;
	}

	public virtual void Main()
	{
	}

	public Footsteps()
	{
	}
}
