/*
 * Builds lists of the chest colors and sleeve styles a zombie may wear from saved unlock flags,
 * then draws one of each at random. AssignColors and AssignAttributes read PlayerPrefs keys in a
 * fixed order. Each key set to 1 is counted, and its name goes into the first empty slot, so when
 * the slots start empty the count equals the number of filled leading slots. RollColors and
 * RollAttributes then pick a slot from 1 to that count. The two Override methods mark every option
 * unlocked, for the case where none are.
 */
using UnityEngine;

public partial class PaintZombieChest : MonoBehaviour
{
	/// <summary>
	/// Draws a slot number and copies that slot's name into currentColor. Random.Range with int
	/// bounds excludes the upper bound, so colors + 1 makes the draw run from 1 to colors
	/// inclusive. With colors 3, the result is 1, 2 or 3, which maps to c1, c2 or c3. AssignColors
	/// must run first so the counter and the slots agree.
	/// </summary>
	public virtual void RollColors() 
	{
		colorChanse = Random.Range(1, colors + 1);

		// Every branch tests the same draw, so exactly one slot is copied whenever colorChanse is
		// between 1 and 16.
		if (colorChanse == 1) {currentColor = c1;}
		if (colorChanse == 2) {currentColor = c2;}
		if (colorChanse == 3) {currentColor = c3;}
		if (colorChanse == 4) {currentColor = c4;}
		if (colorChanse == 5) {currentColor = c5;}
		if (colorChanse == 6) {currentColor = c6;}
		if (colorChanse == 7) {currentColor = c7;}
		if (colorChanse == 8) {currentColor = c8;}
		if (colorChanse == 9) {currentColor = c9;}
		if (colorChanse == 10) {currentColor = c10;}
		if (colorChanse == 11) {currentColor = c11;}
		if (colorChanse == 12) {currentColor = c12;}
		if (colorChanse == 13) {currentColor = c13;}
		if (colorChanse == 14) {currentColor = c14;}
		if (colorChanse == 15) {currentColor = c15;}
		if (colorChanse == 16) {currentColor = c16;}
	}

	/// <summary>
	/// Uses the same scheme for sleeve styles: attributes 2 gives Random.Range(1, 3), which is 1 or
	/// 2 and picks a1 or a2.
	/// </summary>
	public virtual void RollAttributes() 
	{
		attributeChanse = Random.Range(1, attributes + 1);

		if (attributeChanse == 1) {currentAttribute = a1;}
		if (attributeChanse == 2) {currentAttribute = a2;}
		if (attributeChanse == 3) {currentAttribute = a3;}
	}

	/// <summary>
	/// Checks the sixteen color keys in a fixed order. A key counts only when it holds 1, and
	/// GetInt returns 0 for keys never saved. Each hit raises colors and puts the name in the first
	/// null slot. The k-th key's chain reaches at most slot k, which is always enough because at
	/// most k − 1 earlier keys can have filled slots. For example, with only Blue and Green saved,
	/// the result is colors 2, c1 Blue, c2 Green. Slots must be null and colors zero on entry, as
	/// Start arranges. Otherwise names already present stay and the counter grows past the filled
	/// slots.
	/// </summary>
	public virtual void AssignColors() 
	{
		if (PlayerPrefs.GetInt("ZombieChestColor Red") == 1)
		{
			colors += 1;

			// Red is checked first, so when it is unlocked it always lands in c1.
			if (c1 == null) {c1 = "Red";}
		}

		if (PlayerPrefs.GetInt("ZombieChestColor Blue") == 1)
		{
			colors += 1;
			
			if (c1 == null) {c1 = "Blue";} else if (c2 == null) {c2 = "Blue";}
		}

		if (PlayerPrefs.GetInt("ZombieChestColor Yellow") == 1)
		{
			colors += 1;
			
			if (c1 == null) {c1 = "Yellow";} else if (c2 == null) {c2 = "Yellow";}
			else if (c3 == null) {c3 = "Yellow";}
		}

		if (PlayerPrefs.GetInt("ZombieChestColor Green") == 1)
		{
			colors += 1;
			
			if (c1 == null) {c1 = "Green";} else if (c2 == null) {c2 = "Green";}
			else if (c3 == null) {c3 = "Green";} else if (c4 == null) {c4 = "Green";}
		}

		if (PlayerPrefs.GetInt("ZombieChestColor Orange") == 1)
		{
			colors += 1;
			
			if (c1 == null) {c1 = "Orange";} else if (c2 == null) {c2 = "Orange";}
			else if (c3 == null) {c3 = "Orange";} else if (c4 == null) {c4 = "Orange";}
			else if (c5 == null) {c5 = "Orange";}
		}

		if (PlayerPrefs.GetInt("ZombieChestColor Brown") == 1)
		{
			colors += 1;
			
			if (c1 == null) {c1 = "Brown";} else if (c2 == null) {c2 = "Brown";}
			else if (c3 == null) {c3 = "Brown";} else if (c4 == null) {c4 = "Brown";}
			else if (c5 == null) {c5 = "Brown";} else if (c6 == null) {c6 = "Brown";}
		}

		if (PlayerPrefs.GetInt("ZombieChestColor Pink") == 1)
		{
			colors += 1;
			
			if (c1 == null) {c1 = "Pink";} else if (c2 == null) {c2 = "Pink";}
			else if (c3 == null) {c3 = "Pink";} else if (c4 == null) {c4 = "Pink";}
			else if (c5 == null) {c5 = "Pink";} else if (c6 == null) {c6 = "Pink";}
			else if (c7 == null) {c7 = "Pink";}
		}

		if (PlayerPrefs.GetInt("ZombieChestColor Violet") == 1)
		{
			colors += 1;
			
			if (c1 == null) {c1 = "Violet";} else if (c2 == null) {c2 = "Violet";}
			else if (c3 == null) {c3 = "Violet";} else if (c4 == null) {c4 = "Violet";}
			else if (c5 == null) {c5 = "Violet";} else if (c6 == null) {c6 = "Violet";}
			else if (c7 == null) {c7 = "Violet";} else if (c8 == null) {c8 = "Violet";}
		}

		if (PlayerPrefs.GetInt("ZombieChestColor Black") == 1)
		{
			colors += 1;
			
			if (c1 == null) {c1 = "Black";} else if (c2 == null) {c2 = "Black";}
			else if (c3 == null) {c3 = "Black";} else if (c4 == null) {c4 = "Black";}
			else if (c5 == null) {c5 = "Black";} else if (c6 == null) {c6 = "Black";}
			else if (c7 == null) {c7 = "Black";} else if (c8 == null) {c8 = "Black";}
			else if (c9 == null) {c9 = "Black";}
		}

		if (PlayerPrefs.GetInt("ZombieChestColor White") == 1)
		{
			colors += 1;
			
			if (c1 == null) {c1 = "White";} else if (c2 == null) {c2 = "White";}
			else if (c3 == null) {c3 = "White";} else if (c4 == null) {c4 = "White";}
			else if (c5 == null) {c5 = "White";} else if (c6 == null) {c6 = "White";}
			else if (c7 == null) {c7 = "White";} else if (c8 == null) {c8 = "White";}
			else if (c9 == null) {c9 = "White";} else if (c10 == null) {c10 = "White";}
		}

		if (PlayerPrefs.GetInt("ZombieChestColor Grey") == 1)
		{
			colors += 1;
			
			if (c1 == null) {c1 = "Grey";} else if (c2 == null) {c2 = "Grey";}
			else if (c3 == null) {c3 = "Grey";} else if (c4 == null) {c4 = "Grey";}
			else if (c5 == null) {c5 = "Grey";} else if (c6 == null) {c6 = "Grey";}
			else if (c7 == null) {c7 = "Grey";} else if (c8 == null) {c8 = "Grey";}
			else if (c9 == null) {c9 = "Grey";} else if (c10 == null) {c10 = "Grey";} else if (c11 == null) {c11 = "Grey";}
		}

		if (PlayerPrefs.GetInt("ZombieChestColor WoodCamo") == 1)
		{
			colors += 1;

			if (c1 == null) {c1 = "WoodCamo";} else if (c2 == null) {c2 = "WoodCamo";}
			else if (c3 == null) {c3 = "WoodCamo";} else if (c4 == null) {c4 = "WoodCamo";}
			else if (c5 == null) {c5 = "WoodCamo";} else if (c6 == null) {c6 = "WoodCamo";}
			else if (c7 == null) {c7 = "WoodCamo";} else if (c8 == null) {c8 = "WoodCamo";}
			else if (c9 == null) {c9 = "WoodCamo";} else if (c10 == null) {c10 = "WoodCamo";}
			else if (c11 == null) {c11 = "WoodCamo";} else if (c12 == null) {c12 = "WoodCamo";}
		}

		if (PlayerPrefs.GetInt("ZombieChestColor WhiteCamo") == 1)
		{
			colors += 1;

			if (c1 == null) {c1 = "WhiteCamo";} else if (c2 == null) {c2 = "WhiteCamo";}
			else if (c3 == null) {c3 = "WhiteCamo";} else if (c4 == null) {c4 = "WhiteCamo";}
			else if (c5 == null) {c5 = "WhiteCamo";} else if (c6 == null) {c6 = "WhiteCamo";}
			else if (c7 == null) {c7 = "WhiteCamo";} else if (c8 == null) {c8 = "WhiteCamo";}
			else if (c9 == null) {c9 = "WhiteCamo";} else if (c10 == null) {c10 = "WhiteCamo";}
			else if (c11 == null) {c11 = "WhiteCamo";} else if (c12 == null) {c12 = "WhiteCamo";}
			else if (c13 == null) {c13 = "WhiteCamo";}
		}

		if (PlayerPrefs.GetInt("ZombieChestColor BlackCamo") == 1)
		{
			colors += 1;

			if (c1 == null) {c1 = "BlackCamo";} else if (c2 == null) {c2 = "BlackCamo";}
			else if (c3 == null) {c3 = "BlackCamo";} else if (c4 == null) {c4 = "BlackCamo";}
			else if (c5 == null) {c5 = "BlackCamo";} else if (c6 == null) {c6 = "BlackCamo";}
			else if (c7 == null) {c7 = "BlackCamo";} else if (c8 == null) {c8 = "BlackCamo";}
			else if (c9 == null) {c9 = "BlackCamo";} else if (c10 == null) {c10 = "BlackCamo";}
			else if (c11 == null) {c11 = "BlackCamo";} else if (c12 == null) {c12 = "BlackCamo";}
			else if (c13 == null) {c13 = "BlackCamo";} else if (c14 == null) {c14 = "BlackCamo";}
		}

		if (PlayerPrefs.GetInt("ZombieChestColor BlueCamo") == 1)
		{
			colors += 1;

			if (c1 == null) {c1 = "BlueCamo";} else if (c2 == null) {c2 = "BlueCamo";}
			else if (c3 == null) {c3 = "BlueCamo";} else if (c4 == null) {c4 = "BlueCamo";}
			else if (c5 == null) {c5 = "BlueCamo";} else if (c6 == null) {c6 = "BlueCamo";}
			else if (c7 == null) {c7 = "BlueCamo";} else if (c8 == null) {c8 = "BlueCamo";}
			else if (c9 == null) {c9 = "BlueCamo";} else if (c10 == null) {c10 = "BlueCamo";}
			else if (c11 == null) {c11 = "BlueCamo";} else if (c12 == null) {c12 = "BlueCamo";}
			else if (c13 == null) {c13 = "BlueCamo";} else if (c14 == null) {c14 = "BlueCamo";}
			else if (c15 == null) {c15 = "BlueCamo";}
		}

		// Rainbow is checked last, and it is the only key whose chain reaches c16, one slot for
		// each of the sixteen keys.
		if (PlayerPrefs.GetInt("ZombieChestColor Rainbow") == 1)
		{
			colors += 1;

			if (c1 == null) {c1 = "Rainbow";} else if (c2 == null) {c2 = "Rainbow";}
			else if (c3 == null) {c3 = "Rainbow";} else if (c4 == null) {c4 = "Rainbow";}
			else if (c5 == null) {c5 = "Rainbow";} else if (c6 == null) {c6 = "Rainbow";}
			else if (c7 == null) {c7 = "Rainbow";} else if (c8 == null) {c8 = "Rainbow";}
			else if (c9 == null) {c9 = "Rainbow";} else if (c10 == null) {c10 = "Rainbow";}
			else if (c11 == null) {c11 = "Rainbow";} else if (c12 == null) {c12 = "Rainbow";}
			else if (c13 == null) {c13 = "Rainbow";} else if (c14 == null) {c14 = "Rainbow";}
			else if (c15 == null) {c15 = "Rainbow";} else if (c16 == null) {c16 = "Rainbow";}
		}
	}

	/// <summary>
	/// Packs the three sleeve styles the same way, in the order Long, Short, NoSleeves. For
	/// example, with Short and NoSleeves saved, the result is attributes 2, a1 Short, a2 NoSleeves.
	/// </summary>
	public virtual void AssignAttributes() 
	{
		if (PlayerPrefs.GetInt("ZombieChestAttribute Long") == 1)
		{
			attributes += 1;
			
			if (a1 == null) {a1 = "Long";}
		}

		if (PlayerPrefs.GetInt("ZombieChestAttribute Short") == 1)
		{
			attributes += 1;
			
			if (a1 == null) {a1 = "Short";} else if (a2 == null) {a2 = "Short";}
		}

		if (PlayerPrefs.GetInt("ZombieChestAttribute NoSleeves") == 1)
		{
			attributes += 1;
			
			if (a1 == null) {a1 = "NoSleeves";} else if (a2 == null) {a2 = "NoSleeves";}
			else if (a3 == null) {a3 = "NoSleeves";}
		}
	}	

	/// <summary>
	/// Writes 1 to every color key. PlayerPrefs values persist, so every chest spawned after this
	/// finds all sixteen colors unlocked. Start calls this only when no color key was set, then
	/// reruns AssignColors to read the new flags.
	/// </summary>
	public virtual void OverrideAllColors() 
	{
		PlayerPrefs.SetInt("ZombieChestColor Red", 1);
		PlayerPrefs.SetInt("ZombieChestColor Blue", 1);
		PlayerPrefs.SetInt("ZombieChestColor Yellow", 1);
		PlayerPrefs.SetInt("ZombieChestColor Green", 1);
		PlayerPrefs.SetInt("ZombieChestColor Orange", 1);
		PlayerPrefs.SetInt("ZombieChestColor Brown", 1);
		PlayerPrefs.SetInt("ZombieChestColor Pink", 1);
		PlayerPrefs.SetInt("ZombieChestColor Violet", 1);
		PlayerPrefs.SetInt("ZombieChestColor Black", 1);
		PlayerPrefs.SetInt("ZombieChestColor White", 1);
		PlayerPrefs.SetInt("ZombieChestColor Grey", 1);
		PlayerPrefs.SetInt("ZombieChestColor WoodCamo", 1);
		PlayerPrefs.SetInt("ZombieChestColor WhiteCamo", 1);
		PlayerPrefs.SetInt("ZombieChestColor BlackCamo", 1);
		PlayerPrefs.SetInt("ZombieChestColor BlueCamo", 1);
		PlayerPrefs.SetInt("ZombieChestColor Rainbow", 1);
	}

	/// <summary>
	/// Same fallback for sleeve styles: all three keys are set to 1 and stay set for later chests.
	/// </summary>
	public virtual void OverrideAllAttributes() 
	{
		PlayerPrefs.SetInt("ZombieChestAttribute Short", 1);
		PlayerPrefs.SetInt("ZombieChestAttribute Long", 1);
		PlayerPrefs.SetInt("ZombieChestAttribute NoSleeves", 1);
	}
}
