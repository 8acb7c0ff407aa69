using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// Brings the zombies into a level as the zombie and gamemode windows saved it: after the
// warm-up, each zombie's kind is drawn by the three spawn chances and it comes at a random
// spawn point. Normal and Points keep "Zombie Limit" zombies alive, Paradrop too but from
// above by parachute; Waves sends "First Wave" zombies, each next wave the last times
// "Wave Multiplayer", "Delay Between Waves" seconds after the last is cleared, up to "Wave Limit".
[System.Serializable]
public class ZombieSpawner : MonoBehaviour
{
	public GameObject normalZombie;
	public GameObject fastZombie;
	public GameObject heavyZombie;
	public Transform[] spawnPoints;
	public float dropHeight = 10;

	public string gamemode;
	public int zombieLimit;
	public int normalChanse;
	public int fastChanse;
	public int heavyChanse;
	public int wave;
	public List<GameObject> alive = new List<GameObject>();

	public virtual IEnumerator Start()
	{
		gamemode = PlayerPrefs.GetString("Gamemode");
		zombieLimit = PlayerPrefs.GetInt("Zombie Limit");
		normalChanse = PlayerPrefs.GetInt("Normal Chanse");
		fastChanse = PlayerPrefs.GetInt("Fast Chanse");
		heavyChanse = PlayerPrefs.GetInt("Heavy Chanse");
		yield return new WaitForSeconds(PlayerPrefs.GetInt("Warm Up Time"));
		while (gamemode != "Waves")
		{
			if (Alive() < zombieLimit)
				Spawn();
			yield return null;
		}
		float waveSize = PlayerPrefs.GetInt("First Wave");
		for (wave = 1; wave <= PlayerPrefs.GetInt("Wave Limit"); wave++)
		{
			for (int i = 0; i < Mathf.RoundToInt(waveSize); i++)
				Spawn();
			while (Alive() > 0)
				yield return null;
			waveSize *= PlayerPrefs.GetFloat("Wave Multiplayer");
			yield return new WaitForSeconds(PlayerPrefs.GetInt("Delay Between Waves"));
		}
	}

	public virtual int Alive()
	{
		alive.RemoveAll(zombie => !zombie);
		return alive.Count;
	}

	public virtual void Spawn()
	{
		if (normalChanse + fastChanse + heavyChanse <= 0)
			return;
		int roll = Random.Range(0, normalChanse + fastChanse + heavyChanse);
		Transform point = spawnPoints[Random.Range(0, spawnPoints.Length)];
		bool drop = gamemode == "Paradrop";
		Vector3 position = point.position + (drop ? Vector3.up * dropHeight : Vector3.zero);
		GameObject zombie;
		if (roll < normalChanse)
		{
			zombie = (GameObject)Instantiate(normalZombie, position, point.rotation);
			((NormalAI)zombie.GetComponent(typeof(NormalAI))).paraDropped = drop;
			PlayerPrefs.SetInt("NormalSpawned", PlayerPrefs.GetInt("NormalSpawned") + 1);
		}
		else if (roll < normalChanse + fastChanse)
		{
			zombie = (GameObject)Instantiate(fastZombie, position, point.rotation);
			((FastAI)zombie.GetComponent(typeof(FastAI))).paraDropped = drop;
			PlayerPrefs.SetInt("FastSpawned", PlayerPrefs.GetInt("FastSpawned") + 1);
		}
		else
		{
			zombie = (GameObject)Instantiate(heavyZombie, position, point.rotation);
			((HeavyAI)zombie.GetComponent(typeof(HeavyAI))).paraDropped = drop;
			PlayerPrefs.SetInt("HeavySpawned", PlayerPrefs.GetInt("HeavySpawned") + 1);
		}
		alive.Add(zombie);
	}
}
