/*
 * Dresses a spawned zombie in a randomly colored chest garment, or removes the garment pieces when
 * wearing is switched off. Start reads a saved wear flag, works out the zombie kind from the root
 * object's name and fetches that kind's AI component. It then either destroys the garment objects,
 * or clears and fills the color and style slots with AssignColors and AssignAttributes and rolls
 * one of each. The rolled names go to the AI component. The style decides which sleeves are
 * destroyed, and the color name picks the texture for every piece that remains.
 */
using UnityEngine;

[System.Serializable]
public partial class PaintZombieChest : MonoBehaviour
{
	/// <summary>
	/// Textures chosen by color name in Start. Each name AssignColors can store has a matching
	/// branch there; a name with no branch would leave a material's texture unchanged.
	/// </summary>
	public Texture2D Red;
	public Texture2D Blue;
	public Texture2D Yellow;
	public Texture2D Orange;
	public Texture2D Brown;
	public Texture2D Pink;
	public Texture2D Violet;
	public Texture2D Green;
	public Texture2D White;
	public Texture2D Black;
	public Texture2D Grey;
	public Texture2D WoodCamo;
	public Texture2D BlueCamo;
	public Texture2D WhiteCamo;
	public Texture2D BlackCamo;
	public Texture2D Rainbow;

	/// <summary>
	/// Pieces of the garment. The high sleeves stay for Short and Long, and the low sleeves only
	/// for Long. All four sleeves go for NoSleeves, and every piece goes when the garment is off.
	/// </summary>
	public GameObject sleeveHighR;
	public GameObject sleeveLowR;
	public GameObject sleeveHighL;
	public GameObject sleeveLowL;
	public GameObject upperBody;

	/// <summary>
	/// Holds the saved wear flag. Only the value 1 puts the garment on; any other value, including
	/// 0 for a missing key, removes it.
	/// </summary>
	public int usingCurrent = 0;
	public int usingSleeves = 0;
	public int usingLong = 0;

	public string currentColor;
	public string currentAttribute;

	/// <summary>
	/// Counts of unlocked colors and styles. After assignment they equal the number of filled slots
	/// at the front of c1–c16 and a1–a3, and they bound the random draws.
	/// </summary>
	public int colors = 0;
	public int attributes = 0;

	public int colorChanse;
	public int attributeChanse;

	/// <summary>
	/// Color slots, filled in key order by AssignColors. Only the first colors slots hold names;
	/// the rest stay null.
	/// </summary>
	public string c1 = null;
	public string c2 = null;
	public string c3 = null;
	public string c4 = null;
	public string c5 = null;
	public string c6 = null;
	public string c7 = null;
	public string c8 = null;
	public string c9 = null;
	public string c10 = null;
	public string c11 = null;
	public string c12 = null;
	public string c13 = null;
	public string c14 = null;
	public string c15 = null;
	public string c16 = null;

	public string a1 = null;
	public string a2 = null;
	public string a3 = null;

	public GameObject rootObject;

	/// <summary>
	/// Root object's name, with the (Clone) suffix stripped for the three known prefab names so
	/// that spawned copies compare equal to those names.
	/// </summary>
	public string thisZombie;

	/// <summary>
	/// Only the reference that matches thisZombie is fetched. Every later use sits behind the same
	/// name test, so the other two are never touched.
	/// </summary>
	public NormalAI mainNormal;
	public FastAI mainFast;
	public HeavyAI mainHeavy;


	public virtual void Start () 
	{
		// The flag is read once at spawn, so changing the saved value affects only zombies spawned
		// afterwards.
		usingCurrent = PlayerPrefs.GetInt("ZombieChestAttribute ChestWear");

		rootObject = transform.root.gameObject;
		thisZombie = rootObject.name;
		// For example, a root named FastZombie(Clone) becomes FastZombie. Any other name is kept
		// as it is: no AI reference is fetched and the AI handoffs below are skipped, but a worn
		// garment is still rolled and textured.
		if (thisZombie == "Zombie(Clone)") {thisZombie = "Zombie";}
		if (thisZombie == "FastZombie(Clone)") {thisZombie = "FastZombie";}
		if (thisZombie == "HeavyZombie(Clone)") {thisZombie = "HeavyZombie";}

		if (thisZombie == "Zombie") {mainNormal = (NormalAI) rootObject.GetComponent(typeof(NormalAI));}
		if (thisZombie == "FastZombie") {mainFast = (FastAI) rootObject.GetComponent(typeof(FastAI));}
		if (thisZombie == "HeavyZombie") {mainHeavy = (HeavyAI) rootObject.GetComponent(typeof(HeavyAI));}

		// Garment off: the AI is told no chest is worn, then both sleeve pairs, the body piece and
		// this object are destroyed. The block below tests the opposite condition, so none of
		// these objects is used afterwards.
		if (usingCurrent != 1)
		{
			if (thisZombie == "Zombie") {mainNormal.usingChest = false;}
			if (thisZombie == "FastZombie") {mainFast.usingChest = false;}
			if (thisZombie == "HeavyZombie") {mainHeavy.usingChest = false;}

			Destroy(sleeveHighR);
			Destroy(sleeveLowR);
			Destroy(sleeveHighL);
			Destroy(sleeveLowL);
			Destroy(upperBody);

			Destroy(gameObject);
		}

		if (usingCurrent == 1)
		{
			if (thisZombie == "Zombie") {mainNormal.usingChest = true;}
			if (thisZombie == "FastZombie") {mainFast.usingChest = true;}
			if (thisZombie == "HeavyZombie") {mainHeavy.usingChest = true;}

			// Counters and slots are cleared first because the Assign methods only fill null slots
			// and add to the counters. Stale values would shift the slot layout and the draw
			// range.
			colors = 0;

			c1 = null;
			c2 = null;
			c3 = null;
			c4 = null;
			c5 = null;
			c6 = null;
			c7 = null;
			c8 = null;
			c9 = null;
			c10 = null;
			c11 = null;
			c12 = null;
			c13 = null;
			c14 = null;
			c15 = null;
			c16 = null;

			attributes = 0;

			a1 = null;
			a2 = null;
			a3 = null;

			AssignColors();
			AssignAttributes();
		
			// With no color key set, colors is 0 and no slot is filled, so every color is
			// unlocked, saved and assigned again. The slots are still all null here, so the rerun
			// fills all sixteen, c1 Red through c16 Rainbow, with colors 16.
			if (colors < 1)
			{
				OverrideAllColors();
				AssignColors();
			}

			if (attributes < 1)
			{
				OverrideAllAttributes();
				AssignAttributes();
			}

			RollColors();
			RollAttributes();

			// The rolled names go to the matching AI component, so it holds the same color and
			// style the garment shows.
			if (thisZombie == "Zombie")
			{
				mainNormal.chestColor = currentColor;
				mainNormal.chestAttribute = currentAttribute;
			}

			if (thisZombie == "FastZombie")
			{
				mainFast.chestColor = currentColor;
				mainFast.chestAttribute = currentAttribute;
			}

			if (thisZombie == "HeavyZombie")
			{
				mainHeavy.chestColor = currentColor;
				mainHeavy.chestAttribute = currentAttribute;
			}


			// NoSleeves removes all four sleeves, and Short removes only the lower pair. The
			// texture blocks below touch only pieces that are kept for the rolled style.
			if (currentAttribute == "NoSleeves")
			{
				Destroy(sleeveLowR);
				Destroy(sleeveHighR);
				Destroy(sleeveLowL);
				Destroy(sleeveHighL);
			}

			if (currentAttribute == "Short")
			{
				Destroy(sleeveLowL);
				Destroy(sleeveLowR);
			}

			// Long keeps every piece. The lower sleeves are textured here, and the upper ones in
			// the next block, which Long shares with Short.
			if (currentAttribute == "Long")
			{
				// Each test compares the whole name, so only the branch equal to currentColor
				// assigns. Reading renderer.material gives this renderer its own material
				// instance, so other objects sharing the material are not recolored.
				if (currentColor == "Black") {sleeveLowR.renderer.material.mainTexture = Black;}
				if (currentColor == "White") {sleeveLowR.renderer.material.mainTexture = White;}
				if (currentColor == "Green") {sleeveLowR.renderer.material.mainTexture = Green;}
				if (currentColor == "Yellow") {sleeveLowR.renderer.material.mainTexture = Yellow;}
				if (currentColor == "Pink") {sleeveLowR.renderer.material.mainTexture = Pink;}
				if (currentColor == "Brown") {sleeveLowR.renderer.material.mainTexture = Brown;}
				if (currentColor == "Orange") {sleeveLowR.renderer.material.mainTexture = Orange;}
				if (currentColor == "Violet") {sleeveLowR.renderer.material.mainTexture = Violet;}
				if (currentColor == "Red") {sleeveLowR.renderer.material.mainTexture = Red;}
				if (currentColor == "Blue") {sleeveLowR.renderer.material.mainTexture = Blue;}
				if (currentColor == "Grey") {sleeveLowR.renderer.material.mainTexture = Grey;}
				if (currentColor == "WoodCamo") {sleeveLowR.renderer.material.mainTexture = WoodCamo;}
				if (currentColor == "BlueCamo") {sleeveLowR.renderer.material.mainTexture = BlueCamo;}
				if (currentColor == "WhiteCamo") {sleeveLowR.renderer.material.mainTexture = WhiteCamo;}
				if (currentColor == "BlackCamo") {sleeveLowR.renderer.material.mainTexture = BlackCamo;}
				if (currentColor == "Rainbow") {sleeveLowR.renderer.material.mainTexture = Rainbow;}

				if (currentColor == "Black") {sleeveLowL.renderer.material.mainTexture = Black;}
				if (currentColor == "White") {sleeveLowL.renderer.material.mainTexture = White;}
				if (currentColor == "Green") {sleeveLowL.renderer.material.mainTexture = Green;}
				if (currentColor == "Yellow") {sleeveLowL.renderer.material.mainTexture = Yellow;}
				if (currentColor == "Pink") {sleeveLowL.renderer.material.mainTexture = Pink;}
				if (currentColor == "Brown") {sleeveLowL.renderer.material.mainTexture = Brown;}
				if (currentColor == "Orange") {sleeveLowL.renderer.material.mainTexture = Orange;}
				if (currentColor == "Violet") {sleeveLowL.renderer.material.mainTexture = Violet;}
				if (currentColor == "Red") {sleeveLowL.renderer.material.mainTexture = Red;}
				if (currentColor == "Blue") {sleeveLowL.renderer.material.mainTexture = Blue;}
				if (currentColor == "Grey") {sleeveLowL.renderer.material.mainTexture = Grey;}
				if (currentColor == "WoodCamo") {sleeveLowL.renderer.material.mainTexture = WoodCamo;}
				if (currentColor == "BlueCamo") {sleeveLowL.renderer.material.mainTexture = BlueCamo;}
				if (currentColor == "WhiteCamo") {sleeveLowL.renderer.material.mainTexture = WhiteCamo;}
				if (currentColor == "BlackCamo") {sleeveLowL.renderer.material.mainTexture = BlackCamo;}
				if (currentColor == "Rainbow") {sleeveLowL.renderer.material.mainTexture = Rainbow;}
			}

			if (currentAttribute == "Short" || currentAttribute == "Long")
			{
				if (currentColor == "Black") {sleeveHighR.renderer.material.mainTexture = Black;}
				if (currentColor == "White") {sleeveHighR.renderer.material.mainTexture = White;}
				if (currentColor == "Green") {sleeveHighR.renderer.material.mainTexture = Green;}
				if (currentColor == "Yellow") {sleeveHighR.renderer.material.mainTexture = Yellow;}
				if (currentColor == "Pink") {sleeveHighR.renderer.material.mainTexture = Pink;}
				if (currentColor == "Brown") {sleeveHighR.renderer.material.mainTexture = Brown;}
				if (currentColor == "Orange") {sleeveHighR.renderer.material.mainTexture = Orange;}
				if (currentColor == "Violet") {sleeveHighR.renderer.material.mainTexture = Violet;}
				if (currentColor == "Red") {sleeveHighR.renderer.material.mainTexture = Red;}
				if (currentColor == "Blue") {sleeveHighR.renderer.material.mainTexture = Blue;}
				if (currentColor == "Grey") {sleeveHighR.renderer.material.mainTexture = Grey;}
				if (currentColor == "WoodCamo") {sleeveHighR.renderer.material.mainTexture = WoodCamo;}
				if (currentColor == "BlueCamo") {sleeveHighR.renderer.material.mainTexture = BlueCamo;}
				if (currentColor == "WhiteCamo") {sleeveHighR.renderer.material.mainTexture = WhiteCamo;}
				if (currentColor == "BlackCamo") {sleeveHighR.renderer.material.mainTexture = BlackCamo;}
				if (currentColor == "Rainbow") {sleeveHighR.renderer.material.mainTexture = Rainbow;}

				if (currentColor == "Black") {sleeveHighL.renderer.material.mainTexture = Black;}
				if (currentColor == "White") {sleeveHighL.renderer.material.mainTexture = White;}
				if (currentColor == "Green") {sleeveHighL.renderer.material.mainTexture = Green;}
				if (currentColor == "Yellow") {sleeveHighL.renderer.material.mainTexture = Yellow;}
				if (currentColor == "Pink") {sleeveHighL.renderer.material.mainTexture = Pink;}
				if (currentColor == "Brown") {sleeveHighL.renderer.material.mainTexture = Brown;}
				if (currentColor == "Orange") {sleeveHighL.renderer.material.mainTexture = Orange;}
				if (currentColor == "Violet") {sleeveHighL.renderer.material.mainTexture = Violet;}
				if (currentColor == "Red") {sleeveHighL.renderer.material.mainTexture = Red;}
				if (currentColor == "Blue") {sleeveHighL.renderer.material.mainTexture = Blue;}
				if (currentColor == "Grey") {sleeveHighL.renderer.material.mainTexture = Grey;}
				if (currentColor == "WoodCamo") {sleeveHighL.renderer.material.mainTexture = WoodCamo;}
				if (currentColor == "BlueCamo") {sleeveHighL.renderer.material.mainTexture = BlueCamo;}
				if (currentColor == "WhiteCamo") {sleeveHighL.renderer.material.mainTexture = WhiteCamo;}
				if (currentColor == "BlackCamo") {sleeveHighL.renderer.material.mainTexture = BlackCamo;}
				if (currentColor == "Rainbow") {sleeveHighL.renderer.material.mainTexture = Rainbow;}
			}
			// The garment's own renderer and the body piece are textured for every style, since no
			// style destroys either of them.
			if (currentColor == "Black") {renderer.material.mainTexture = Black;}
			if (currentColor == "White") {renderer.material.mainTexture = White;}
			if (currentColor == "Green") {renderer.material.mainTexture = Green;}
			if (currentColor == "Yellow") {renderer.material.mainTexture = Yellow;}
			if (currentColor == "Pink") {renderer.material.mainTexture = Pink;}
			if (currentColor == "Brown") {renderer.material.mainTexture = Brown;}
			if (currentColor == "Orange") {renderer.material.mainTexture = Orange;}
			if (currentColor == "Violet") {renderer.material.mainTexture = Violet;}
			if (currentColor == "Red") {renderer.material.mainTexture = Red;}
			if (currentColor == "Blue") {renderer.material.mainTexture = Blue;}
			if (currentColor == "Grey") {renderer.material.mainTexture = Grey;}
			if (currentColor == "WoodCamo") {renderer.material.mainTexture = WoodCamo;}
			if (currentColor == "BlueCamo") {renderer.material.mainTexture = BlueCamo;}
			if (currentColor == "WhiteCamo") {renderer.material.mainTexture = WhiteCamo;}
			if (currentColor == "BlackCamo") {renderer.material.mainTexture = BlackCamo;}
			if (currentColor == "Rainbow") {renderer.material.mainTexture = Rainbow;}

			if (currentColor == "Black") {upperBody.renderer.material.mainTexture = Black;}
			if (currentColor == "White") {upperBody.renderer.material.mainTexture = White;}
			if (currentColor == "Green") {upperBody.renderer.material.mainTexture = Green;}
			if (currentColor == "Yellow") {upperBody.renderer.material.mainTexture = Yellow;}
			if (currentColor == "Pink") {upperBody.renderer.material.mainTexture = Pink;}
			if (currentColor == "Brown") {upperBody.renderer.material.mainTexture = Brown;}
			if (currentColor == "Orange") {upperBody.renderer.material.mainTexture = Orange;}
			if (currentColor == "Violet") {upperBody.renderer.material.mainTexture = Violet;}
			if (currentColor == "Red") {upperBody.renderer.material.mainTexture = Red;}
			if (currentColor == "Blue") {upperBody.renderer.material.mainTexture = Blue;}
			if (currentColor == "Grey") {upperBody.renderer.material.mainTexture = Grey;}
			if (currentColor == "WoodCamo") {upperBody.renderer.material.mainTexture = WoodCamo;}
			if (currentColor == "BlueCamo") {upperBody.renderer.material.mainTexture = BlueCamo;}
			if (currentColor == "WhiteCamo") {upperBody.renderer.material.mainTexture = WhiteCamo;}
			if (currentColor == "BlackCamo") {upperBody.renderer.material.mainTexture = BlackCamo;}
			if (currentColor == "Rainbow") {upperBody.renderer.material.mainTexture = Rainbow;}
		}
	}
}
