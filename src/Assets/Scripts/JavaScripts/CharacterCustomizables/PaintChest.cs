/*
 * Dresses a character's chest piece from saved player preferences once, at start-up. Start reads
 * an on/off flag and, when it is off, destroys the four sleeve objects, the upper body object and
 * this object itself. When it is on, it reads a sleeve mode that decides which sleeves survive,
 * then looks up one saved colour name and gives the matching texture field to every surviving
 * piece. All state comes from PlayerPrefs keys written elsewhere, so the key names and colour
 * strings here must match that writer exactly.
 */
using System;
using UnityEngine;

[Serializable]
public class PaintChest : MonoBehaviour
{
	/// <summary>
	/// One texture per accepted colour name, and each field name equals the saved string that
	/// selects it; for example, "WoodCamo" selects WoodCamo. Comparisons are exact, so a string
	/// that differs in case or spacing selects no texture.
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
	/// The four sleeve pieces form a low pair and a high pair, each with a right and a left piece.
	/// The sleeve mode decides which pairs are kept and textured, and every removed piece is
	/// destroyed rather than hidden.
	/// </summary>
	public GameObject sleeveHighR;

	public GameObject sleeveLowR;

	public GameObject sleeveHighL;

	public GameObject sleeveLowL;

	/// <summary>
	/// Gets the same texture as this object's own renderer whenever the chest is on, and is
	/// destroyed along with it when the chest is off.
	/// </summary>
	public GameObject upperBody;

	/// <summary>
	/// Cached on/off flag. Only the value 1 counts as on, so a key that was never saved, which
	/// GetInt returns as 0, removes the chest.
	/// </summary>
	public int usingCurrent;

	/// <summary>
	/// Sleeve mode: 1 keeps only the low sleeves, 2 keeps both the low and high sleeves, and any
	/// other value, including 0 from a missing key, removes all four.
	/// </summary>
	public int usingSleeves;

	/// <summary>
	/// Runs once before this object's first Update, so the chest is already dressed or queued for
	/// removal before it does anything else.
	/// </summary>
	public virtual void Start()
	{
		usingCurrent = PlayerPrefs.GetInt("ChestUsingCurrent");
		// Only the exact value 1 keeps the chest. Any other value takes the destroy branch and
		// skips all of the texturing below.
		if (usingCurrent != 1)
		{
			// Destroy is deferred to the end of the frame, so the order of these calls does not
			// matter and the references stay valid for the rest of this call.
			UnityEngine.Object.Destroy(sleeveHighR);
			UnityEngine.Object.Destroy(sleeveLowR);
			UnityEngine.Object.Destroy(sleeveHighL);
			UnityEngine.Object.Destroy(sleeveLowL);
			UnityEngine.Object.Destroy(upperBody);
			// The object that holds this script goes last. The else branch does not run in the
			// same call, so nothing touches the removed parts afterwards.
			UnityEngine.Object.Destroy(gameObject);
		}
		else
		{
			// Read only when the chest is on. The value then drives three separate checks below,
			// which are not mutually exclusive.
			usingSleeves = PlayerPrefs.GetInt("ChestUsingSleeves");
			// A mode that is neither 1 nor 2 removes all four sleeves, so neither sleeve-texturing
			// block below runs for them.
			if (usingSleeves != 1 && usingSleeves != 2)
			{
				UnityEngine.Object.Destroy(sleeveLowR);
				UnityEngine.Object.Destroy(sleeveHighR);
				UnityEngine.Object.Destroy(sleeveLowL);
				UnityEngine.Object.Destroy(sleeveHighL);
			}
			// Every mode except 2 drops the high pair. Example with mode 1: the check above is
			// skipped, this one removes the high sleeves, the next block textures the low sleeves,
			// and the high-sleeve block is skipped.
			if (usingSleeves != 2)
			{
				UnityEngine.Object.Destroy(sleeveHighL);
				UnityEngine.Object.Destroy(sleeveHighR);
			}
			// Both kept modes show the low sleeves, so both texture them. Each check rereads the
			// saved string, and at most one of the sixteen comparisons can match. A missing or
			// unknown name matches none, and the sleeve keeps the texture its material already
			// had.
			if (usingSleeves == 1 || usingSleeves == 2)
			{
				if (PlayerPrefs.GetString("Chest Colour") == "Black")
				{
					// Reading material gives this renderer its own material instance, so the
					// texture change affects only this piece and not other objects sharing the
					// original material.
					sleeveLowR.renderer.material.mainTexture = Black;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "White")
				{
					sleeveLowR.renderer.material.mainTexture = White;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Green")
				{
					sleeveLowR.renderer.material.mainTexture = Green;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Yellow")
				{
					sleeveLowR.renderer.material.mainTexture = Yellow;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Pink")
				{
					sleeveLowR.renderer.material.mainTexture = Pink;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Brown")
				{
					sleeveLowR.renderer.material.mainTexture = Brown;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Orange")
				{
					sleeveLowR.renderer.material.mainTexture = Orange;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Violet")
				{
					sleeveLowR.renderer.material.mainTexture = Violet;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Red")
				{
					sleeveLowR.renderer.material.mainTexture = Red;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Blue")
				{
					sleeveLowR.renderer.material.mainTexture = Blue;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Grey")
				{
					sleeveLowR.renderer.material.mainTexture = Grey;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "WoodCamo")
				{
					sleeveLowR.renderer.material.mainTexture = WoodCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "BlueCamo")
				{
					sleeveLowR.renderer.material.mainTexture = BlueCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "WhiteCamo")
				{
					sleeveLowR.renderer.material.mainTexture = WhiteCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "BlackCamo")
				{
					sleeveLowR.renderer.material.mainTexture = BlackCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Rainbow")
				{
					sleeveLowR.renderer.material.mainTexture = Rainbow;
				}
				// The same sixteen-way lookup for the left low sleeve. Each piece has its own run
				// of checks, so adding a colour means adding a field and one check to every run.
				if (PlayerPrefs.GetString("Chest Colour") == "Black")
				{
					sleeveLowL.renderer.material.mainTexture = Black;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "White")
				{
					sleeveLowL.renderer.material.mainTexture = White;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Green")
				{
					sleeveLowL.renderer.material.mainTexture = Green;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Yellow")
				{
					sleeveLowL.renderer.material.mainTexture = Yellow;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Pink")
				{
					sleeveLowL.renderer.material.mainTexture = Pink;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Brown")
				{
					sleeveLowL.renderer.material.mainTexture = Brown;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Orange")
				{
					sleeveLowL.renderer.material.mainTexture = Orange;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Violet")
				{
					sleeveLowL.renderer.material.mainTexture = Violet;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Red")
				{
					sleeveLowL.renderer.material.mainTexture = Red;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Blue")
				{
					sleeveLowL.renderer.material.mainTexture = Blue;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Grey")
				{
					sleeveLowL.renderer.material.mainTexture = Grey;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "WoodCamo")
				{
					sleeveLowL.renderer.material.mainTexture = WoodCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "BlueCamo")
				{
					sleeveLowL.renderer.material.mainTexture = BlueCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "WhiteCamo")
				{
					sleeveLowL.renderer.material.mainTexture = WhiteCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "BlackCamo")
				{
					sleeveLowL.renderer.material.mainTexture = BlackCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Rainbow")
				{
					sleeveLowL.renderer.material.mainTexture = Rainbow;
				}
			}
			// Only mode 2 keeps the high sleeves, which matches the removal rule above. Example:
			// with a saved "Rainbow" and mode 2, all four sleeves, this object and the upper body
			// get the Rainbow texture.
			if (usingSleeves == 2)
			{
				// Example: a saved "Grey" fails the first ten checks, sets Grey at the eleventh
				// and fails the rest, so nothing later overwrites it.
				if (PlayerPrefs.GetString("Chest Colour") == "Black")
				{
					sleeveHighR.renderer.material.mainTexture = Black;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "White")
				{
					sleeveHighR.renderer.material.mainTexture = White;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Green")
				{
					sleeveHighR.renderer.material.mainTexture = Green;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Yellow")
				{
					sleeveHighR.renderer.material.mainTexture = Yellow;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Pink")
				{
					sleeveHighR.renderer.material.mainTexture = Pink;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Brown")
				{
					sleeveHighR.renderer.material.mainTexture = Brown;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Orange")
				{
					sleeveHighR.renderer.material.mainTexture = Orange;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Violet")
				{
					sleeveHighR.renderer.material.mainTexture = Violet;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Red")
				{
					sleeveHighR.renderer.material.mainTexture = Red;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Blue")
				{
					sleeveHighR.renderer.material.mainTexture = Blue;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Grey")
				{
					sleeveHighR.renderer.material.mainTexture = Grey;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "WoodCamo")
				{
					sleeveHighR.renderer.material.mainTexture = WoodCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "BlueCamo")
				{
					sleeveHighR.renderer.material.mainTexture = BlueCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "WhiteCamo")
				{
					sleeveHighR.renderer.material.mainTexture = WhiteCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "BlackCamo")
				{
					sleeveHighR.renderer.material.mainTexture = BlackCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Rainbow")
				{
					sleeveHighR.renderer.material.mainTexture = Rainbow;
				}
				// The left high sleeve, using the same lookup as the right one.
				if (PlayerPrefs.GetString("Chest Colour") == "Black")
				{
					sleeveHighL.renderer.material.mainTexture = Black;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "White")
				{
					sleeveHighL.renderer.material.mainTexture = White;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Green")
				{
					sleeveHighL.renderer.material.mainTexture = Green;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Yellow")
				{
					sleeveHighL.renderer.material.mainTexture = Yellow;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Pink")
				{
					sleeveHighL.renderer.material.mainTexture = Pink;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Brown")
				{
					sleeveHighL.renderer.material.mainTexture = Brown;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Orange")
				{
					sleeveHighL.renderer.material.mainTexture = Orange;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Violet")
				{
					sleeveHighL.renderer.material.mainTexture = Violet;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Red")
				{
					sleeveHighL.renderer.material.mainTexture = Red;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Blue")
				{
					sleeveHighL.renderer.material.mainTexture = Blue;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Grey")
				{
					sleeveHighL.renderer.material.mainTexture = Grey;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "WoodCamo")
				{
					sleeveHighL.renderer.material.mainTexture = WoodCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "BlueCamo")
				{
					sleeveHighL.renderer.material.mainTexture = BlueCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "WhiteCamo")
				{
					sleeveHighL.renderer.material.mainTexture = WhiteCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "BlackCamo")
				{
					sleeveHighL.renderer.material.mainTexture = BlackCamo;
				}
				if (PlayerPrefs.GetString("Chest Colour") == "Rainbow")
				{
					sleeveHighL.renderer.material.mainTexture = Rainbow;
				}
			}
			// Runs in every sleeve mode once the chest is on, and textures the renderer on this
			// object itself.
			if (PlayerPrefs.GetString("Chest Colour") == "Black")
			{
				// The component's own renderer is reached without a field, so this script needs to
				// sit on an object that has a renderer.
				renderer.material.mainTexture = Black;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "White")
			{
				renderer.material.mainTexture = White;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Green")
			{
				renderer.material.mainTexture = Green;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Yellow")
			{
				renderer.material.mainTexture = Yellow;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Pink")
			{
				renderer.material.mainTexture = Pink;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Brown")
			{
				renderer.material.mainTexture = Brown;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Orange")
			{
				renderer.material.mainTexture = Orange;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Violet")
			{
				renderer.material.mainTexture = Violet;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Red")
			{
				renderer.material.mainTexture = Red;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Blue")
			{
				renderer.material.mainTexture = Blue;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Grey")
			{
				renderer.material.mainTexture = Grey;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "WoodCamo")
			{
				renderer.material.mainTexture = WoodCamo;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "BlueCamo")
			{
				renderer.material.mainTexture = BlueCamo;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "WhiteCamo")
			{
				renderer.material.mainTexture = WhiteCamo;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "BlackCamo")
			{
				renderer.material.mainTexture = BlackCamo;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Rainbow")
			{
				renderer.material.mainTexture = Rainbow;
			}
			// The upper body gets the same texture as this object, so the two stay matched
			// whatever the sleeve mode.
			if (PlayerPrefs.GetString("Chest Colour") == "Black")
			{
				upperBody.renderer.material.mainTexture = Black;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "White")
			{
				upperBody.renderer.material.mainTexture = White;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Green")
			{
				upperBody.renderer.material.mainTexture = Green;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Yellow")
			{
				upperBody.renderer.material.mainTexture = Yellow;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Pink")
			{
				upperBody.renderer.material.mainTexture = Pink;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Brown")
			{
				upperBody.renderer.material.mainTexture = Brown;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Orange")
			{
				upperBody.renderer.material.mainTexture = Orange;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Violet")
			{
				upperBody.renderer.material.mainTexture = Violet;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Red")
			{
				upperBody.renderer.material.mainTexture = Red;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Blue")
			{
				upperBody.renderer.material.mainTexture = Blue;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Grey")
			{
				upperBody.renderer.material.mainTexture = Grey;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "WoodCamo")
			{
				upperBody.renderer.material.mainTexture = WoodCamo;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "BlueCamo")
			{
				upperBody.renderer.material.mainTexture = BlueCamo;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "WhiteCamo")
			{
				upperBody.renderer.material.mainTexture = WhiteCamo;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "BlackCamo")
			{
				upperBody.renderer.material.mainTexture = BlackCamo;
			}
			if (PlayerPrefs.GetString("Chest Colour") == "Rainbow")
			{
				upperBody.renderer.material.mainTexture = Rainbow;
			}
		}
	}

	public virtual void Main()
	{
	}

	public PaintChest()
	{
	}
}
