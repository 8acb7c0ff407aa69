/*
 * Serializable set of fifteen texture slots, one per weapon, named like the upgrade stat groups;
 * it holds no logic.
 */
using UnityEngine;

[System.Serializable]
public class Weapons 
{
	public Texture2D fists;				//All Weapons Textures
	public Texture2D pistol;
	public Texture2D desertEagle;
	public Texture2D revolver;
	public Texture2D magnum;
	public Texture2D uzi;
	public Texture2D ak;
	public Texture2D shotgun;
	public Texture2D aa;
	public Texture2D ma;
	public Texture2D mg;
	public Texture2D rocketLauncher;
	public Texture2D flameThrower;
	public Texture2D grenades;
	public Texture2D laserBlaster;
}
