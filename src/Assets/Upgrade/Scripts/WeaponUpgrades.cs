/*
 * Holds one float per upgradeable stat for each weapon, grouped as damage, firing speed and, for
 * every weapon but fists, reload speed. It has no methods, so any meaning or range for these
 * values comes from the code that reads and writes them; being serializable lets Unity store and
 * show the fields as one nested group.
 */
using UnityEngine;

[System.Serializable]
public class WeaponUpgrades {

	/// <summary>
	/// Fists carry only damage and firing speed, with no reload field, unlike each group below.
	/// </summary>
	public float fistsDamage;					//Upgradeable Weapons Pools Storage
	public float fistsFireingSpeed;
	
	public float pistolDamage;
	public float pistolFireingSpeed;
	public float pistolReloadSpeed;
	
	public float desertEagleDamage;
	public float desertEagleFireingSpeed;
	public float desertEagleReloadSpeed;
	
	public float revolverDamage;
	public float revolverFireingSpeed;
	public float revolverReloadSpeed;
	
	public float magnumDamage;
	public float magnumFireingSpeed;
	public float magnumReloadSpeed;
	
	public float uziDamage;
	public float uziFireingSpeed;
	public float uziReloadSpeed;
	
	public float akDamage;
	public float akFireingSpeed;
	public float akReloadSpeed;
	
	public float shotgunDamage;
	public float shotgunFireingSpeed;
	public float shotgunReloadSpeed;
	
	public float aaDamage;
	public float aaFireingSpeed;
	public float aaReloadSpeed;
	
	public float maDamage;
	public float maFireingSpeed;
	public float maReloadSpeed;
	
	public float mgDamage;
	public float mgFireingSpeed;
	public float mgReloadSpeed;
	
	public float rocketLauncherDamage;
	public float rocketLauncherFireingSpeed;
	public float rocketLauncherReloadSpeed;
	
	public float flameThrowerDamage;
	public float flameThrowerFireingSpeed;
	public float flameThrowerReloadSpeed;
	
	public float grenadesDamage;
	public float grenadesFireingSpeed;
	public float grenadesReloadSpeed;
	
	public float laserBlasterDamage;
	public float laserBlasterFireingSpeed;
	public float laserBlasterReloadSpeed;
}
