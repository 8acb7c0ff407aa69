/*
 * Dresses a freshly spawned ragdoll, applies the way its character died, and later removes it.
 * Start reads two settings from the PauseMenu component, destroys unused cloth pieces and textures
 * the others from the chest, legs and feet choices, and hides missing limbs by scaling them to
 * zero. It then triggers whichever of burning, dissolving and head or chest knockback the public
 * fields request. Timed parts run as coroutines: a half-second slow-motion window that Update
 * turns into a lowered Time.timeScale, a dissolve that makes the body float before a sound plays,
 * and a removal that spawns a prefab at the head and destroys the ragdoll. Update starts that
 * removal once, as soon as the root body's upward speed drops below 1. Start reads the
 * configuration fields only once, so changing them afterwards does not redo dressing, limb hiding
 * or the triggered effects.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Component on the ragdoll root; its public fields describe how the body died and how it is
/// dressed, and its private Transforms cache limb joints that Start finds by path under this
/// object.
/// </summary>
[Serializable]
public class RagdollPerformance : MonoBehaviour
{
	/// <summary>
	/// Prefab that Disappear spawns at the head position when dissolve is false.
	/// </summary>
	public GameObject disappear;
	/// <summary>
	/// Prefab that Disappear spawns instead when dissolve is true.
	/// </summary>
	public GameObject dissolveParticles;
	/// <summary>
	/// Set by Update the first time it starts Disappear, so the removal coroutine is started only
	/// once per ragdoll.
	/// </summary>
	private bool once;
	/// <summary>
	/// Found in Start at MiddleSpine/Chest/Head; besides being hidden, it also gives the spawn
	/// position for Disappear, so the path must exist even when hasHead is false.
	/// </summary>
	private Transform head;
	/// <summary>
	/// When false, Start scales the head to zero instead of removing it; each has flag below works
	/// the same way with its matching limb Transform.
	/// </summary>
	public bool hasHead = true;
	/// <summary>
	/// Found by path like head; scaling an arm or hip to zero also hides every child joint under
	/// it, such as the elbow or knee.
	/// </summary>
	private Transform armLeft;
	public bool hasArmLeft = true;
	private Transform armRight;
	public bool hasArmRight = true;
	/// <summary>
	/// Legs are found at the hip joints, directly under MiddleSpine rather than under Chest.
	/// </summary>
	private Transform legLeft;
	public bool hasLegLeft = true;
	private Transform legRight;
	public bool hasLegRight = true;
	/// <summary>
	/// Start calls ActivateBurn only when ignite is true and beenIgnited is false; this class only
	/// reads beenIgnited, so a true value set before Start keeps the burn from starting here.
	/// </summary>
	public bool ignite;
	public bool beenIgnited;
	/// <summary>
	/// Assigned in Start from the Igniter components under Burning/Flames1 to Flames3, replacing
	/// any value set in the inspector; ActivateBurn needs all three.
	/// </summary>
	public Igniter burn1;
	public Igniter burn2;
	public Igniter burn3;
	/// <summary>
	/// With beenDissolved false, dissolve starts ActivateDissolution in Start; dissolve also picks
	/// the particle prefab in Disappear, even when the dissolution itself was skipped.
	/// </summary>
	public bool dissolve;
	public bool beenDissolved;
	/// <summary>
	/// Clip that ActivateDissolution plays through the object's AudioSource 1.7 seconds after the
	/// body starts floating.
	/// </summary>
	public AudioClip dissolution;
	/// <summary>
	/// Recognised values are HeadLeft and HeadRight for Knockhead and ChestLeft and ChestRight for
	/// Knockchest, both dispatched from Start, plus LegsLeft and LegsRight, read only by Knocklegs;
	/// any other value, null included, causes no knockback.
	/// </summary>
	public string knockBack;
	/// <summary>
	/// Objects carrying a ZombieKnockback component: knockHead for head hits, the two arm objects
	/// for chest hits.
	/// </summary>
	public GameObject knockHead;
	public GameObject knockArmLeft;
	public GameObject knockArmRight;
	/// <summary>
	/// Copied in Start from PauseMenu.slowMo; when true, Start runs ZombieIsDyingForSlowMode, which
	/// raises slowTime for half a second.
	/// </summary>
	public bool slowDeath;
	/// <summary>
	/// While true, Update lowers Time.timeScale to 0.175 if it is still exactly 1.
	/// </summary>
	public bool slowTime;
	/// <summary>
	/// Copied in Start from PauseMenu.powKnock; when true, Start sets knockMultiplayer to 4,
	/// otherwise it stays 1.
	/// </summary>
	public bool powKnock;
	/// <summary>
	/// Multiplier on the random knock forces; Start assigns it before the knock calls at its end,
	/// so Knockhead already sees the final value.
	/// </summary>
	public int knockMultiplayer;
	/// <summary>
	/// Only Knockhead reads this: when true, a head hit also pushes the root rigidbody sideways.
	/// </summary>
	public bool diedInAir;
	/// <summary>
	/// Holds the cloth piece GameObjects that Start either destroys or retextures; colors holds the
	/// textures matched to the color names.
	/// </summary>
	public Clothing clothing;
	public Colors colors;
	/// <summary>
	/// Each using flag selects a body region; when false, Start destroys every cloth piece of that
	/// region and ignores the matching color and attribute strings.
	/// </summary>
	public bool usingChest;
	/// <summary>
	/// Recognised names are Red, Blue, Yellow, Orange, Green, Brown, Pink, Violet, Black, White,
	/// Grey, WoodCamo, WhiteCamo, BlackCamo, BlueCamo and Rainbow; the comparisons are exact and
	/// case sensitive, so a name like red leaves the textures unchanged.
	/// </summary>
	public string chestColor;
	/// <summary>
	/// Short removes the elbow sleeves, NoSleeves removes elbows and arms, Long keeps and colors
	/// all six chest pieces; any other value keeps every piece but colors only spine, chest and
	/// arms, leaving the elbows with their original texture.
	/// </summary>
	public string chestAttribute;
	public bool usingLegs;
	public string legsColor;
	/// <summary>
	/// Short removes the knees and Long colors them; other values keep the knees uncolored. The hip
	/// pieces are colored whenever legsColor is set.
	/// </summary>
	public string legsAttribute;
	public bool usingFeet;
	public string feetColor;
	/// <summary>
	/// ToAnkles removes the upper foot pieces and OverAnkles colors them; the lower foot pieces are
	/// colored for any attribute.
	/// </summary>
	public string feetAttribute;

	/// <summary>
	/// Runs once at spawn; the order matters because the Igniters are found before ActivateBurn,
	/// limbs before they are scaled, and knockMultiplayer is final before the knock calls at the
	/// end.
	/// </summary>
	public virtual void Start()
	{
		// Needs a GameObject tagged PauseMenu with a PauseMenu component; FindWithTag returns null
		// when none exists, and the call on it throws, so nothing below would run.
		slowDeath = ((PauseMenu)GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu))).slowMo;
		powKnock = ((PauseMenu)GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu))).powKnock;
		// Reset to 1 so a value left in the inspector does not carry into the knock forces;
		// powKnock may raise it to 4 further down.
		knockMultiplayer = 1;
		// Dressing comes first: each region either keeps its pieces and textures them, or destroys
		// all of them.
		if (usingChest)
		{
			// Destroy is deferred to the end of the frame, so the removed sleeves still exist
			// while the rest of Start runs; the coloring below leaves them alone anyway, since
			// elbows are colored only for Long and arms are skipped for NoSleeves.
			if (chestAttribute == "Short" || chestAttribute == "NoSleeves")
			{
				UnityEngine.Object.Destroy(clothing.clothLeftElbow);
				UnityEngine.Object.Destroy(clothing.clothRightElbow);
				if (chestAttribute == "NoSleeves")
				{
					UnityEngine.Object.Destroy(clothing.clothLeftArm);
					UnityEngine.Object.Destroy(clothing.clothRightArm);
				}
			}
			// A null color keeps every chest piece with its original texture; the names are
			// distinct, so each ladder below assigns at most one texture per piece.
			if (chestColor != null)
			{
				if (chestColor == "Red")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.red;
				if (chestColor == "Blue")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.blue;
				if (chestColor == "Yellow")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.yellow;
				if (chestColor == "Orange")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.orange;
				if (chestColor == "Green")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.green;
				if (chestColor == "Brown")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.brown;
				if (chestColor == "Pink")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.pink;
				if (chestColor == "Violet")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.violet;
				if (chestColor == "Black")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.black;
				if (chestColor == "White")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.white;
				if (chestColor == "Grey")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.grey;
				if (chestColor == "WoodCamo")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.woodCamo;
				if (chestColor == "WhiteCamo")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.whiteCamo;
				if (chestColor == "BlackCamo")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.blackCamo;
				if (chestColor == "BlueCamo")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.blueCamo;
				if (chestColor == "Rainbow")
					clothing.clothMiddleSpine.renderer.material.mainTexture = colors.rainbow;

				if (chestColor == "Red")
					clothing.clothChest.renderer.material.mainTexture = colors.red;
				if (chestColor == "Blue")
					clothing.clothChest.renderer.material.mainTexture = colors.blue;
				if (chestColor == "Yellow")
					clothing.clothChest.renderer.material.mainTexture = colors.yellow;
				if (chestColor == "Orange")
					clothing.clothChest.renderer.material.mainTexture = colors.orange;
				if (chestColor == "Green")
					clothing.clothChest.renderer.material.mainTexture = colors.green;
				if (chestColor == "Brown")
					clothing.clothChest.renderer.material.mainTexture = colors.brown;
				if (chestColor == "Pink")
					clothing.clothChest.renderer.material.mainTexture = colors.pink;
				if (chestColor == "Violet")
					clothing.clothChest.renderer.material.mainTexture = colors.violet;
				if (chestColor == "Black")
					clothing.clothChest.renderer.material.mainTexture = colors.black;
				if (chestColor == "White")
					clothing.clothChest.renderer.material.mainTexture = colors.white;
				if (chestColor == "Grey")
					clothing.clothChest.renderer.material.mainTexture = colors.grey;
				if (chestColor == "WoodCamo")
					clothing.clothChest.renderer.material.mainTexture = colors.woodCamo;
				if (chestColor == "WhiteCamo")
					clothing.clothChest.renderer.material.mainTexture = colors.whiteCamo;
				if (chestColor == "BlackCamo")
					clothing.clothChest.renderer.material.mainTexture = colors.blackCamo;
				if (chestColor == "BlueCamo")
					clothing.clothChest.renderer.material.mainTexture = colors.blueCamo;
				if (chestColor == "Rainbow")
					clothing.clothChest.renderer.material.mainTexture = colors.rainbow;

				// Arms are colored for every shape except NoSleeves, whose arm pieces were
				// destroyed above.
				if (chestAttribute != "NoSleeves")
				{
					if (chestColor == "Red")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.red;
					if (chestColor == "Blue")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.blue;
					if (chestColor == "Yellow")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.yellow;
					if (chestColor == "Orange")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.orange;
					if (chestColor == "Green")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.green;
					if (chestColor == "Brown")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.brown;
					if (chestColor == "Pink")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.pink;
					if (chestColor == "Violet")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.violet;
					if (chestColor == "Black")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.black;
					if (chestColor == "White")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.white;
					if (chestColor == "Grey")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.grey;
					if (chestColor == "WoodCamo")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.woodCamo;
					if (chestColor == "WhiteCamo")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.whiteCamo;
					if (chestColor == "BlackCamo")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.blackCamo;
					if (chestColor == "BlueCamo")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.blueCamo;
					if (chestColor == "Rainbow")
						clothing.clothLeftArm.renderer.material.mainTexture = colors.rainbow;

					if (chestColor == "Red")
						clothing.clothRightArm.renderer.material.mainTexture = colors.red;
					if (chestColor == "Blue")
						clothing.clothRightArm.renderer.material.mainTexture = colors.blue;
					if (chestColor == "Yellow")
						clothing.clothRightArm.renderer.material.mainTexture = colors.yellow;
					if (chestColor == "Orange")
						clothing.clothRightArm.renderer.material.mainTexture = colors.orange;
					if (chestColor == "Green")
						clothing.clothRightArm.renderer.material.mainTexture = colors.green;
					if (chestColor == "Brown")
						clothing.clothRightArm.renderer.material.mainTexture = colors.brown;
					if (chestColor == "Pink")
						clothing.clothRightArm.renderer.material.mainTexture = colors.pink;
					if (chestColor == "Violet")
						clothing.clothRightArm.renderer.material.mainTexture = colors.violet;
					if (chestColor == "Black")
						clothing.clothRightArm.renderer.material.mainTexture = colors.black;
					if (chestColor == "White")
						clothing.clothRightArm.renderer.material.mainTexture = colors.white;
					if (chestColor == "Grey")
						clothing.clothRightArm.renderer.material.mainTexture = colors.grey;
					if (chestColor == "WoodCamo")
						clothing.clothRightArm.renderer.material.mainTexture = colors.woodCamo;
					if (chestColor == "WhiteCamo")
						clothing.clothRightArm.renderer.material.mainTexture = colors.whiteCamo;
					if (chestColor == "BlackCamo")
						clothing.clothRightArm.renderer.material.mainTexture = colors.blackCamo;
					if (chestColor == "BlueCamo")
						clothing.clothRightArm.renderer.material.mainTexture = colors.blueCamo;
					if (chestColor == "Rainbow")
						clothing.clothRightArm.renderer.material.mainTexture = colors.rainbow;
					// Elbow sleeves are colored only for Long; Short and NoSleeves destroyed them
					// above.
					if (chestAttribute == "Long")
					{
						if (chestColor == "Red")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.red;
						if (chestColor == "Blue")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.blue;
						if (chestColor == "Yellow")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.yellow;
						if (chestColor == "Orange")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.orange;
						if (chestColor == "Green")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.green;
						if (chestColor == "Brown")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.brown;
						if (chestColor == "Pink")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.pink;
						if (chestColor == "Violet")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.violet;
						if (chestColor == "Black")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.black;
						if (chestColor == "White")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.white;
						if (chestColor == "Grey")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.grey;
						if (chestColor == "WoodCamo")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.woodCamo;
						if (chestColor == "WhiteCamo")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.whiteCamo;
						if (chestColor == "BlackCamo")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.blackCamo;
						if (chestColor == "BlueCamo")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.blueCamo;
						if (chestColor == "Rainbow")
							clothing.clothLeftElbow.renderer.material.mainTexture = colors.rainbow;

						if (chestColor == "Red")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.red;
						if (chestColor == "Blue")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.blue;
						if (chestColor == "Yellow")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.yellow;
						if (chestColor == "Orange")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.orange;
						if (chestColor == "Green")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.green;
						if (chestColor == "Brown")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.brown;
						if (chestColor == "Pink")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.pink;
						if (chestColor == "Violet")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.violet;
						if (chestColor == "Black")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.black;
						if (chestColor == "White")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.white;
						if (chestColor == "Grey")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.grey;
						if (chestColor == "WoodCamo")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.woodCamo;
						if (chestColor == "WhiteCamo")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.whiteCamo;
						if (chestColor == "BlackCamo")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.blackCamo;
						if (chestColor == "BlueCamo")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.blueCamo;
						if (chestColor == "Rainbow")
							clothing.clothRightElbow.renderer.material.mainTexture = colors.rainbow;
					}
				}
			}
		}
		else
		{
			// Without a chest selection every chest piece is removed, arms and elbows included,
			// whatever chestAttribute says.
			UnityEngine.Object.Destroy(clothing.clothMiddleSpine);
			UnityEngine.Object.Destroy(clothing.clothChest);
			UnityEngine.Object.Destroy(clothing.clothLeftArm);
			UnityEngine.Object.Destroy(clothing.clothLeftElbow);
			UnityEngine.Object.Destroy(clothing.clothRightArm);
			UnityEngine.Object.Destroy(clothing.clothRightElbow);
		}
		if (usingLegs)
		{
			// Short trims the legs to the hips; the knee coloring below is limited to Long, so the
			// removed knees are not touched.
			if (legsAttribute == "Short")
			{
				UnityEngine.Object.Destroy(clothing.clothLeftKnee);
				UnityEngine.Object.Destroy(clothing.clothRightKnee);
			}
			// A null legsColor keeps the leg pieces with their original textures.
			if (legsColor != null)
			{
				if (legsColor == "Red")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.red;
				if (legsColor == "Blue")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.blue;
				if (legsColor == "Yellow")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.yellow;
				if (legsColor == "Orange")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.orange;
				if (legsColor == "Green")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.green;
				if (legsColor == "Brown")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.brown;
				if (legsColor == "Pink")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.pink;
				if (legsColor == "Violet")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.violet;
				if (legsColor == "Black")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.black;
				if (legsColor == "White")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.white;
				if (legsColor == "Grey")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.grey;
				if (legsColor == "WoodCamo")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.woodCamo;
				if (legsColor == "WhiteCamo")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.whiteCamo;
				if (legsColor == "BlackCamo")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.blackCamo;
				if (legsColor == "BlueCamo")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.blueCamo;
				if (legsColor == "Rainbow")
					clothing.clothLeftHips.renderer.material.mainTexture = colors.rainbow;

				if (legsColor == "Red")
					clothing.clothRightHips.renderer.material.mainTexture = colors.red;
				if (legsColor == "Blue")
					clothing.clothRightHips.renderer.material.mainTexture = colors.blue;
				if (legsColor == "Yellow")
					clothing.clothRightHips.renderer.material.mainTexture = colors.yellow;
				if (legsColor == "Orange")
					clothing.clothRightHips.renderer.material.mainTexture = colors.orange;
				if (legsColor == "Green")
					clothing.clothRightHips.renderer.material.mainTexture = colors.green;
				if (legsColor == "Brown")
					clothing.clothRightHips.renderer.material.mainTexture = colors.brown;
				if (legsColor == "Pink")
					clothing.clothRightHips.renderer.material.mainTexture = colors.pink;
				if (legsColor == "Violet")
					clothing.clothRightHips.renderer.material.mainTexture = colors.violet;
				if (legsColor == "Black")
					clothing.clothRightHips.renderer.material.mainTexture = colors.black;
				if (legsColor == "White")
					clothing.clothRightHips.renderer.material.mainTexture = colors.white;
				if (legsColor == "Grey")
					clothing.clothRightHips.renderer.material.mainTexture = colors.grey;
				if (legsColor == "WoodCamo")
					clothing.clothRightHips.renderer.material.mainTexture = colors.woodCamo;
				if (legsColor == "WhiteCamo")
					clothing.clothRightHips.renderer.material.mainTexture = colors.whiteCamo;
				if (legsColor == "BlackCamo")
					clothing.clothRightHips.renderer.material.mainTexture = colors.blackCamo;
				if (legsColor == "BlueCamo")
					clothing.clothRightHips.renderer.material.mainTexture = colors.blueCamo;
				if (legsColor == "Rainbow")
					clothing.clothRightHips.renderer.material.mainTexture = colors.rainbow;
				// Knees get the leg color only for Long; any other attribute leaves them as they
				// were.
				if (legsAttribute == "Long")
				{
					if (legsColor == "Red")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.red;
					if (legsColor == "Blue")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.blue;
					if (legsColor == "Yellow")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.yellow;
					if (legsColor == "Orange")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.orange;
					if (legsColor == "Green")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.green;
					if (legsColor == "Brown")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.brown;
					if (legsColor == "Pink")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.pink;
					if (legsColor == "Violet")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.violet;
					if (legsColor == "Black")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.black;
					if (legsColor == "White")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.white;
					if (legsColor == "Grey")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.grey;
					if (legsColor == "WoodCamo")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.woodCamo;
					if (legsColor == "WhiteCamo")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.whiteCamo;
					if (legsColor == "BlackCamo")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.blackCamo;
					if (legsColor == "BlueCamo")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.blueCamo;
					if (legsColor == "Rainbow")
						clothing.clothLeftKnee.renderer.material.mainTexture = colors.rainbow;

					if (legsColor == "Red")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.red;
					if (legsColor == "Blue")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.blue;
					if (legsColor == "Yellow")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.yellow;
					if (legsColor == "Orange")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.orange;
					if (legsColor == "Green")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.green;
					if (legsColor == "Brown")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.brown;
					if (legsColor == "Pink")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.pink;
					if (legsColor == "Violet")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.violet;
					if (legsColor == "Black")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.black;
					if (legsColor == "White")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.white;
					if (legsColor == "Grey")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.grey;
					if (legsColor == "WoodCamo")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.woodCamo;
					if (legsColor == "WhiteCamo")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.whiteCamo;
					if (legsColor == "BlackCamo")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.blackCamo;
					if (legsColor == "BlueCamo")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.blueCamo;
					if (legsColor == "Rainbow")
						clothing.clothRightKnee.renderer.material.mainTexture = colors.rainbow;
				}
			}
		}
		else
		{
			// With no leg selection both hip pieces and both knees are removed.
			UnityEngine.Object.Destroy(clothing.clothLeftHips);
			UnityEngine.Object.Destroy(clothing.clothRightHips);
			UnityEngine.Object.Destroy(clothing.clothLeftKnee);
			UnityEngine.Object.Destroy(clothing.clothRightKnee);
		}
		if (usingFeet)
		{
			// ToAnkles keeps only the lower foot pieces; OverAnkles below is the only value that
			// colors the upper ones.
			if (feetAttribute == "ToAnkles")
			{
				UnityEngine.Object.Destroy(clothing.clothLeftFootUp);
				UnityEngine.Object.Destroy(clothing.clothRightFootUp);
			}
			// A null feetColor leaves the remaining foot pieces with their original textures.
			if (feetColor != null)
			{
				if (feetColor == "Red")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.red;
				if (feetColor == "Blue")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.blue;
				if (feetColor == "Yellow")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.yellow;
				if (feetColor == "Orange")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.orange;
				if (feetColor == "Green")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.green;
				if (feetColor == "Brown")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.brown;
				if (feetColor == "Pink")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.pink;
				if (feetColor == "Violet")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.violet;
				if (feetColor == "Black")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.black;
				if (feetColor == "White")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.white;
				if (feetColor == "Grey")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.grey;
				if (feetColor == "WoodCamo")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.woodCamo;
				if (feetColor == "WhiteCamo")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.whiteCamo;
				if (feetColor == "BlackCamo")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.blackCamo;
				if (feetColor == "BlueCamo")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.blueCamo;
				if (feetColor == "Rainbow")
					clothing.clothLeftFoot.renderer.material.mainTexture = colors.rainbow;

				if (feetColor == "Red")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.red;
				if (feetColor == "Blue")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.blue;
				if (feetColor == "Yellow")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.yellow;
				if (feetColor == "Orange")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.orange;
				if (feetColor == "Green")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.green;
				if (feetColor == "Brown")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.brown;
				if (feetColor == "Pink")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.pink;
				if (feetColor == "Violet")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.violet;
				if (feetColor == "Black")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.black;
				if (feetColor == "White")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.white;
				if (feetColor == "Grey")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.grey;
				if (feetColor == "WoodCamo")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.woodCamo;
				if (feetColor == "WhiteCamo")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.whiteCamo;
				if (feetColor == "BlackCamo")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.blackCamo;
				if (feetColor == "BlueCamo")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.blueCamo;
				if (feetColor == "Rainbow")
					clothing.clothRightFoot.renderer.material.mainTexture = colors.rainbow;
				// Upper foot pieces are recolored only for OverAnkles; for values other than
				// ToAnkles they stay with their original texture.
				if (feetAttribute == "OverAnkles")
				{
					if (feetColor == "Red")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.red;
					if (feetColor == "Blue")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.blue;
					if (feetColor == "Yellow")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.yellow;
					if (feetColor == "Orange")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.orange;
					if (feetColor == "Green")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.green;
					if (feetColor == "Brown")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.brown;
					if (feetColor == "Pink")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.pink;
					if (feetColor == "Violet")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.violet;
					if (feetColor == "Black")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.black;
					if (feetColor == "White")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.white;
					if (feetColor == "Grey")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.grey;
					if (feetColor == "WoodCamo")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.woodCamo;
					if (feetColor == "WhiteCamo")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.whiteCamo;
					if (feetColor == "BlackCamo")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.blackCamo;
					if (feetColor == "BlueCamo")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.blueCamo;
					if (feetColor == "Rainbow")
						clothing.clothLeftFootUp.renderer.material.mainTexture = colors.rainbow;

					if (feetColor == "Red")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.red;
					if (feetColor == "Blue")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.blue;
					if (feetColor == "Yellow")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.yellow;
					if (feetColor == "Orange")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.orange;
					if (feetColor == "Green")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.green;
					if (feetColor == "Brown")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.brown;
					if (feetColor == "Pink")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.pink;
					if (feetColor == "Violet")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.violet;
					if (feetColor == "Black")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.black;
					if (feetColor == "White")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.white;
					if (feetColor == "Grey")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.grey;
					if (feetColor == "WoodCamo")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.woodCamo;
					if (feetColor == "WhiteCamo")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.whiteCamo;
					if (feetColor == "BlackCamo")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.blackCamo;
					if (feetColor == "BlueCamo")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.blueCamo;
					if (feetColor == "Rainbow")
						clothing.clothRightFootUp.renderer.material.mainTexture = colors.rainbow;
				}
			}
		}
		else
		{
			// With no feet selection all four foot pieces are removed.
			UnityEngine.Object.Destroy(clothing.clothLeftFoot);
			UnityEngine.Object.Destroy(clothing.clothRightFoot);
			UnityEngine.Object.Destroy(clothing.clothLeftFootUp);
			UnityEngine.Object.Destroy(clothing.clothRightFootUp);
		}
		// Example: with powKnock a head force of 1500 becomes 6000, so the range grows from 1200
		// to 1999 to 4800 to 7996.
		if (powKnock)
			knockMultiplayer = 4;
		// The slow-motion window starts at spawn, whatever the cause of death.
		if (slowDeath)
			StartCoroutine(ZombieIsDyingForSlowMode());
		// These paths must exist under the ragdoll; Transform.Find returns null for a missing
		// path, and GetComponent on it throws, stopping Start before limbs and effects are
		// handled.
		burn1 = (Igniter)transform.Find("Burning/Flames1").GetComponent(typeof(Igniter));
		burn2 = (Igniter)transform.Find("Burning/Flames2").GetComponent(typeof(Igniter));
		burn3 = (Igniter)transform.Find("Burning/Flames3").GetComponent(typeof(Igniter));
		// Lowers the whole ragdoll by 0.15 units once; Vector3 is a struct, so the position is
		// edited in a local and written back.
		Vector3 position = transform.position;
		position.y -= 0.15f;
		transform.position = position;
		// Head and arms sit under Chest, legs directly under MiddleSpine; ActivateDissolution uses
		// the same paths.
		head = transform.Find("MiddleSpine/Chest/Head");
		armLeft = transform.Find("MiddleSpine/Chest/LeftArm");
		armRight = transform.Find("MiddleSpine/Chest/RightArm");
		legLeft = transform.Find("MiddleSpine/LeftHips");
		legRight = transform.Find("MiddleSpine/RightHips");
		// Zero scale keeps the joints in the hierarchy, so Disappear can still read the head
		// position two seconds later even for a headless ragdoll.
		if (!hasHead)
			head.localScale = Vector3.zero;
		if (!hasArmLeft)
			armLeft.localScale = Vector3.zero;
		if (!hasArmRight)
			armRight.localScale = Vector3.zero;
		if (!hasLegLeft)
			legLeft.localScale = Vector3.zero;
		if (!hasLegRight)
			legRight.localScale = Vector3.zero;
		// Needs burn1 to burn3, which were assigned just above.
		if (ignite && !beenIgnited)
			ActivateBurn();
		// StartCoroutine runs ActivateDissolution up to its first yield at once, so the upward
		// velocity of 8 is set before the first Update checks it.
		if (dissolve && !beenDissolved)
			StartCoroutine(ActivateDissolution());
		// Knockback comes last, once knockMultiplayer is final; leg values are not dispatched
		// here.
		if (knockBack == "HeadLeft" || knockBack == "HeadRight")
			Knockhead();
		if (knockBack == "ChestLeft" || knockBack == "ChestRight")
			Knockchest();
	}

	/// <summary>
	/// WaitForSeconds counts scaled time, so once Update drops the scale to 0.175 this half second
	/// lasts about 0.5 / 0.175 ≈ 2.86 real seconds.
	/// </summary>
	public virtual IEnumerator ZombieIsDyingForSlowMode()
	{
		// Update applies the slow scale on its next frame while this stays true.
		slowTime = true;
		yield return new WaitForSeconds(0.5f);
		slowTime = false;
	}

	/// <summary>
	/// Random.Range with integer bounds excludes the upper bound, so the base force is 1200 to 1999
	/// before the multiplier; the product is then stored as a float.
	/// </summary>
	public virtual void Knockhead()
	{
		float force = UnityEngine.Random.Range(1200, 2000) * knockMultiplayer;
		// The head part is pushed through its ZombieKnockback; only a ragdoll that died in the air
		// also gets a push on its root, toward negative x for HeadRight.
		if (knockBack == "HeadRight")
		{
			((ZombieKnockback)knockHead.GetComponent(typeof(ZombieKnockback))).KnockbackRight();
			if (diedInAir)
				rigidbody.AddForce(new Vector3(-force, 0, 0));
		}
		// HeadLeft mirrors the case above, pushing the root toward positive x when diedInAir is
		// set.
		if (knockBack == "HeadLeft")
		{
			((ZombieKnockback)knockHead.GetComponent(typeof(ZombieKnockback))).KnockbackLeft();
			if (diedInAir)
				rigidbody.AddForce(new Vector3(force, 0, 0));
		}
	}

	/// <summary>
	/// Chest hits swing both arms the same way through their ZombieKnockback components; no force
	/// is added to the root, so knockMultiplayer has no effect here.
	/// </summary>
	public virtual void Knockchest()
	{
		if (knockBack == "ChestRight")
		{
			((ZombieKnockback)knockArmLeft.GetComponent(typeof(ZombieKnockback))).KnockbackRight();
			((ZombieKnockback)knockArmRight.GetComponent(typeof(ZombieKnockback))).KnockbackRight();
		}
		if (knockBack == "ChestLeft")
		{
			((ZombieKnockback)knockArmLeft.GetComponent(typeof(ZombieKnockback))).KnockbackLeft();
			((ZombieKnockback)knockArmRight.GetComponent(typeof(ZombieKnockback))).KnockbackLeft();
		}
	}
	/// <summary>
	/// Not called from Start; pushes the root along x by 1200 to 1699 times knockMultiplayer,
	/// positive for LegsRight and negative for LegsLeft, and does nothing for other knockBack
	/// values.
	/// </summary>
	public virtual void Knocklegs()
	{
		float force = UnityEngine.Random.Range(1200, 1700) * knockMultiplayer;
		if (knockBack == "LegsRight")
			rigidbody.AddForce(new Vector3(force, 0, 0));
		if (knockBack == "LegsLeft")
			rigidbody.AddForce(new Vector3(-force, 0, 0));
	}

	/// <summary>
	/// Can also be called after Start, once burn1 to burn3 are assigned; before that they hold only
	/// inspector values.
	/// </summary>
	public virtual void ActivateBurn()
	{
		burn1.Ignite();
		burn2.Ignite();
		burn3.Ignite();
	}

	/// <summary>
	/// Repaints through the PaintZombie on the Renderer child, then makes the body rise: the root
	/// gets drag 30 and an upward velocity of 8, and gravity is turned off on the ten limb
	/// rigidbodies so they float with it instead of sagging.
	/// </summary>
	public virtual IEnumerator ActivateDissolution()
	{
		((PaintZombie)transform.Find("Renderer").GetComponent(typeof(PaintZombie))).DissolveColor();
		// High drag damps the upward speed quickly, which lets Update's below-1 check fire and
		// start Disappear shortly after.
		rigidbody.drag = 30;
		rigidbody.velocity = Vector3.up * 8;
		transform.Find("MiddleSpine").rigidbody.useGravity = false;
		transform.Find("MiddleSpine/Chest/Head").rigidbody.useGravity = false;
		transform.Find("MiddleSpine/Chest/LeftArm").rigidbody.useGravity = false;
		transform.Find("MiddleSpine/Chest/LeftArm/LeftElbow").rigidbody.useGravity = false;
		transform.Find("MiddleSpine/Chest/RightArm").rigidbody.useGravity = false;
		transform.Find("MiddleSpine/Chest/RightArm/RightElbow").rigidbody.useGravity = false;
		transform.Find("MiddleSpine/LeftHips").rigidbody.useGravity = false;
		transform.Find("MiddleSpine/LeftHips/LeftKnee").rigidbody.useGravity = false;
		transform.Find("MiddleSpine/RightHips").rigidbody.useGravity = false;
		transform.Find("MiddleSpine/RightHips/RightKnee").rigidbody.useGravity = false;
		// Scaled time, so the slow-motion window lengthens the wait before the sound.
		yield return new WaitForSeconds(1.7f);
		// Uses the AudioSource on this object; the clip plays once and does not block the
		// coroutine.
		audio.PlayOneShot(dissolution);
	}

	/// <summary>
	/// Runs each frame; it starts the removal and applies the slow time scale.
	/// </summary>
	public virtual void Update()
	{
		// Starts the removal on the first frame the root's upward speed is below 1, which includes
		// a body at rest or falling; for a dissolving body the upward push delays this until drag
		// slows it, and once blocks any further start.
		if (!(gameObject.rigidbody.velocity.y >= 1) && once == false)
		{
			StartCoroutine(Disappear());
			once = true;
		}
		// Only a scale of exactly 1 is replaced; any other value, including 0.175 already set, is
		// left alone.
		if (slowTime && Time.timeScale == 1)
			Time.timeScale = 0.175f;
	}

	/// <summary>
	/// Waits 2 scaled seconds, spawns the prefab chosen by dissolve at the head with the root's
	/// rotation, then destroys the whole ragdoll half a second later.
	/// </summary>
	public virtual IEnumerator Disappear()
	{
		{
			yield return new WaitForSeconds(2);
			// The particle prefab is chosen by dissolve alone, not by beenDissolved.
			if (dissolve)
				UnityEngine.Object.Instantiate(dissolveParticles, head.transform.position, transform.rotation);
			else
				UnityEngine.Object.Instantiate(disappear, head.transform.position, transform.rotation);
			// The delay lets the spawned prefab show before the ragdoll vanishes; the spawned
			// object has no parent, so it is not destroyed with it.
			UnityEngine.Object.Destroy(gameObject, 0.5f);
		}
	}
	public virtual void Main()
	{
	}
}
