/*
 * Picks one random foot color and style for a zombie from the options switched on in PlayerPrefs,
 * and hands that single choice to both foot painters. Start clears the pools, then AssignColors
 * and AssignAttributes fill slots c1–c16 and a1–a2 in a fixed order while counting them. If either
 * pool comes out empty, every option of that kind is switched on in PlayerPrefs and the pool is
 * filled again. RollColors and RollAttributes then draw one slot each. The results are copied into
 * script1 and script2 before each Paint call, so both feet receive the same color and attribute
 * strings.
 */
using UnityEngine;

public class PaintZombieFeetRolls : MonoBehaviour {
	/// <summary>
	/// Paint components taken from shoe1 and shoe2 in Start. Both receive identical color and
	/// attribute strings.
	/// </summary>
	public PaintZombieFeet script1;
	public PaintZombieFeet script2;
	
	public GameObject shoe1;
	public GameObject shoe2;

	
	/// <summary>
	/// Slot number last drawn by RollColors, from 1 up to colors.
	/// </summary>
	public int colorChanse;
	public int attributeChanse;
	/// <summary>
	/// Number of enabled colors. It also equals the number of filled slots from c1 onward, which
	/// keeps RollColors drawing only from filled slots.
	/// </summary>
	public int colors;
	public int attributes;
	
	public string currentColor;
	public string currentAttribute;
	/// <summary>
	/// Pool slots are filled from c1 upward with no gaps, in the order the colors are checked in
	/// AssignColors.
	/// </summary>
	public string c1;
	public string c2;
	public string c3;
	public string c4;
	public string c5;
	public string c6;
	public string c7;
	public string c8;
	public string c9;
	public string c10;
	public string c11;
	public string c12;
	public string c13;
	public string c14;
	public string c15;
	public string c16;
	public string a1;
	public string a2;


	public virtual void  RollColors (){
		// Unity's integer Random.Range leaves out its upper bound, so colors+1 makes the result
		// run from 1 to colors. For example, with 3 enabled colors it returns 1, 2 or 3 and picks
		// c1, c2 or c3 with equal chance.
		colorChanse = Random.Range (1,colors+1);
		
		if (colorChanse == 1)
			currentColor = c1;
		if (colorChanse == 2)
			currentColor = c2;
		if (colorChanse == 3)
			currentColor = c3;
		if (colorChanse == 4)
			currentColor = c4;
		if (colorChanse == 5)
			currentColor = c5;
		if (colorChanse == 6)
			currentColor = c6;
		if (colorChanse == 7)
			currentColor = c7;
		if (colorChanse == 8)
			currentColor = c8;
		if (colorChanse == 9)
			currentColor = c9;
		if (colorChanse == 10)
			currentColor = c10;
		if (colorChanse == 11)
			currentColor = c11;
		if (colorChanse == 12)
			currentColor = c12;
		if (colorChanse == 13)
			currentColor = c13;
		if (colorChanse == 14)
			currentColor = c14;
		if (colorChanse == 15)
			currentColor = c15;
		if (colorChanse == 16)
			currentColor = c16;
	}
	public virtual void  RollAttributes (){
		// Same draw from 1 to the count as RollColors, over a1 and a2. With both styles enabled,
		// each has an equal chance.
		attributeChanse = Random.Range (1,attributes+1);
		
		if (attributeChanse == 1)
			currentAttribute = a1;
		if (attributeChanse == 2)
			currentAttribute = a2;
	}
	/// <summary>
	/// Each enabled color increments colors and goes into the first empty slot. A color's else-if
	/// chain only reaches the slot matching its position in the check order. That is enough,
	/// because only colors checked before it can already hold slots. For example, with only Blue
	/// and Grey enabled, Blue fills c1 and Grey fills c2, giving colors = 2; with all sixteen
	/// enabled, each color lands in the slot of its own position.
	/// </summary>
	public virtual void  AssignColors (){
		if (PlayerPrefs.GetInt ("ZombieFeetColor Red") == 1) {
			++colors;
			if(c1 == null)
				c1 = "Red";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor Blue") == 1) {
			++colors;
			if(c1 == null)
				c1 = "Blue";
			else if (c2 == null)
				c2 = "Blue";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor Yellow") == 1) {
			++colors;
			if(c1 == null)
				c1 = "Yellow";
			else if (c2 == null)
				c2 = "Yellow";
			else if (c3 == null)
				c3 = "Yellow";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor Green") == 1) {
			++colors;
			if(c1 == null)
				c1 = "Green";
			else if (c2 == null)
				c2 = "Green";
			else if (c3 == null)
				c3 = "Green";
			else if (c4 == null)
				c4 = "Green";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor Orange") == 1) {
			++colors;
			if(c1 == null)
				c1 = "Orange";
			else if (c2 == null)
				c2 = "Orange";
			else if (c3 == null)
				c3 = "Orange";
			else if (c4 == null)
				c4 = "Orange";
			else if (c5 == null)
				c5 = "Orange";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor Brown") == 1) {
			++colors;
			if(c1 == null)
				c1 = "Brown";
			else if (c2 == null)
				c2 = "Brown";
			else if (c3 == null)
				c3 = "Brown";
			else if (c4 == null)
				c4 = "Brown";
			else if (c5 == null)
				c5 = "Brown";
			else if (c6 == null)
				c6 = "Brown";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor Pink") == 1) {
			++colors;
			if(c1 == null)
				c1 = "Pink";
			else if (c2 == null)
				c2 = "Pink";
			else if (c3 == null)
				c3 = "Pink";
			else if (c4 == null)
				c4 = "Pink";
			else if (c5 == null)
				c5 = "Pink";
			else if (c6 == null)
				c6 = "Pink";
			else if (c7 == null)
				c7 = "Pink";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor Violet") == 1) {
			++colors;
			if(c1 == null)
				c1 = "Violet";
			else if (c2 == null)
				c2 = "Violet";
			else if (c3 == null)
				c3 = "Violet";
			else if (c4 == null)
				c4 = "Violet";
			else if (c5 == null)
				c5 = "Violet";
			else if (c6 == null)
				c6 = "Violet";
			else if (c7 == null)
				c7 = "Violet";
			else if (c8 == null)
				c8 = "Violet";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor Black") == 1) {
			++colors;
			if(c1 == null)
				c1 = "Black";
			else if (c2 == null)
				c2 = "Black";
			else if (c3 == null)
				c3 = "Black";
			else if (c4 == null)
				c4 = "Black";
			else if (c5 == null)
				c5 = "Black";
			else if (c6 == null)
				c6 = "Black";
			else if (c7 == null)
				c7 = "Black";
			else if (c8 == null)
				c8 = "Black";
			else if (c9 == null)
				c9 = "Black";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor White") == 1) {
			++colors;
			if(c1 == null)
				c1 = "White";
			else if (c2 == null)
				c2 = "White";
			else if (c3 == null)
				c3 = "White";
			else if (c4 == null)
				c4 = "White";
			else if (c5 == null)
				c5 = "White";
			else if (c6 == null)
				c6 = "White";
			else if (c7 == null)
				c7 = "White";
			else if (c8 == null)
				c8 = "White";
			else if (c9 == null)
				c9 = "White";
			else if (c10 == null)
				c10 = "White";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor Grey") == 1) {
			++colors;
			if(c1 == null)
				c1 = "Grey";
			else if (c2 == null)
				c2 = "Grey";
			else if (c3 == null)
				c3 = "Grey";
			else if (c4 == null)
				c4 = "Grey";
			else if (c5 == null)
				c5 = "Grey";
			else if (c6 == null)
				c6 = "Grey";
			else if (c7 == null)
				c7 = "Grey";
			else if (c8 == null)
				c8 = "Grey";
			else if (c9 == null)
				c9 = "Grey";
			else if (c10 == null)
				c10 = "Grey";
			else if (c11 == null)
				c11 = "Grey";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor WoodCamo") == 1) {
			++colors;
			if(c1 == null)
				c1 = "WoodCamo";
			else if (c2 == null)
				c2 = "WoodCamo";
			else if (c3 == null)
				c3 = "WoodCamo";
			else if (c4 == null)
				c4 = "WoodCamo";
			else if (c5 == null)
				c5 = "WoodCamo";
			else if (c6 == null)
				c6 = "WoodCamo";
			else if (c7 == null)
				c7 = "WoodCamo";
			else if (c8 == null)
				c8 = "WoodCamo";
			else if (c9 == null)
				c9 = "WoodCamo";
			else if (c10 == null)
				c10 = "WoodCamo";
			else if (c11 == null)
				c11 = "WoodCamo";
			else if (c12 == null)
				c12 = "WoodCamo";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor WhiteCamo") == 1) {
			++colors;
			if(c1 == null)
				c1 = "WhiteCamo";
			else if (c2 == null)
				c2 = "WhiteCamo";
			else if (c3 == null)
				c3 = "WhiteCamo";
			else if (c4 == null)
				c4 = "WhiteCamo";
			else if (c5 == null)
				c5 = "WhiteCamo";
			else if (c6 == null)
				c6 = "WhiteCamo";
			else if (c7 == null)
				c7 = "WhiteCamo";
			else if (c8 == null)
				c8 = "WhiteCamo";
			else if (c9 == null)
				c9 = "WhiteCamo";
			else if (c10 == null)
				c10 = "WhiteCamo";
			else if (c11 == null)
				c11 = "WhiteCamo";
			else if (c12 == null)
				c12 = "WhiteCamo";
			else if (c13 == null)
				c13 = "WhiteCamo";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor BlackCamo") == 1) {
			++colors;
			if(c1 == null)
				c1 = "BlackCamo";
			else if (c2 == null)
				c2 = "BlackCamo";
			else if (c3 == null)
				c3 = "BlackCamo";
			else if (c4 == null)
				c4 = "BlackCamo";
			else if (c5 == null)
				c5 = "BlackCamo";
			else if (c6 == null)
				c6 = "BlackCamo";
			else if (c7 == null)
				c7 = "BlackCamo";
			else if (c8 == null)
				c8 = "BlackCamo";
			else if (c9 == null)
				c9 = "BlackCamo";
			else if (c10 == null)
				c10 = "BlackCamo";
			else if (c11 == null)
				c11 = "BlackCamo";
			else if (c12 == null)
				c12 = "BlackCamo";
			else if (c13 == null)
				c13 = "BlackCamo";
			else if (c14 == null)
				c14 = "BlackCamo";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor BlueCamo") == 1) {
			++colors;
			if(c1 == null)
				c1 = "BlueCamo";
			else if (c2 == null)
				c2 = "BlueCamo";
			else if (c3 == null)
				c3 = "BlueCamo";
			else if (c4 == null)
				c4 = "BlueCamo";
			else if (c5 == null)
				c5 = "BlueCamo";
			else if (c6 == null)
				c6 = "BlueCamo";
			else if (c7 == null)
				c7 = "BlueCamo";
			else if (c8 == null)
				c8 = "BlueCamo";
			else if (c9 == null)
				c9 = "BlueCamo";
			else if (c10 == null)
				c10 = "BlueCamo";
			else if (c11 == null)
				c11 = "BlueCamo";
			else if (c12 == null)
				c12 = "BlueCamo";
			else if (c13 == null)
				c13 = "BlueCamo";
			else if (c14 == null)
				c14 = "BlueCamo";
			else if (c15 == null)
				c15 = "BlueCamo";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetColor Rainbow") == 1) {
			++colors;
			if(c1 == null)
				c1 = "Rainbow";
			else if (c2 == null)
				c2 = "Rainbow";
			else if (c3 == null)
				c3 = "Rainbow";
			else if (c4 == null)
				c4 = "Rainbow";
			else if (c5 == null)
				c5 = "Rainbow";
			else if (c6 == null)
				c6 = "Rainbow";
			else if (c7 == null)
				c7 = "Rainbow";
			else if (c8 == null)
				c8 = "Rainbow";
			else if (c9 == null)
				c9 = "Rainbow";
			else if (c10 == null)
				c10 = "Rainbow";
			else if (c11 == null)
				c11 = "Rainbow";
			else if (c12 == null)
				c12 = "Rainbow";
			else if (c13 == null)
				c13 = "Rainbow";
			else if (c14 == null)
				c14 = "Rainbow";
			else if (c15 == null)
				c15 = "Rainbow";
			else if (c16 == null)
				c16 = "Rainbow";
		}
	}
	/// <summary>
	/// Fills a1 and a2 the same way, while attributes counts the enabled styles. OverAnkles, if
	/// enabled, always lands in a1, and ToAnkles takes a1 if it is empty, otherwise a2.
	/// </summary>
	public virtual void  AssignAttributes (){
		if (PlayerPrefs.GetInt ("ZombieFeetAttribute OverAnkles") == 1) {
			++attributes;
			if(a1 == null)
				a1 = "OverAnkles";
		}
		if (PlayerPrefs.GetInt ("ZombieFeetAttribute ToAnkles") == 1) {
			++attributes;
			if(a1 == null)
				a1 = "ToAnkles";
			else if (a2 == null)
				a2 = "ToAnkles";
		}
	}
	/// <summary>
	/// Switches every color on in PlayerPrefs. These saved settings stay set after this call, so
	/// later reads of the same keys also find all colors enabled.
	/// </summary>
	public virtual void  OverrideAllColors (){
		PlayerPrefs.SetInt ("ZombieFeetColor Red", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor Blue", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor Yellow", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor Green", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor Orange", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor Brown", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor Pink", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor Violet", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor Black", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor White", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor Grey", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor WoodCamo", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor WhiteCamo", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor BlackCamo", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor BlueCamo", 1);			
		PlayerPrefs.SetInt ("ZombieFeetColor Rainbow", 1);			
	}
	/// <summary>
	/// Switches both styles on in PlayerPrefs, in the same lasting way as OverrideAllColors does
	/// for colors.
	/// </summary>
	public virtual void  OverrideAllAttributes (){
		PlayerPrefs.SetInt ("ZombieFeetAttribute ToAnkles", 1);			
		PlayerPrefs.SetInt ("ZombieFeetAttribute OverAnkles", 1);			
	}

	public virtual void  Start (){
		// Both shoe objects need a PaintZombieFeet component, since script1 and script2 are
		// written to and called below.
		script1 = (PaintZombieFeet)shoe1.GetComponent (typeof(PaintZombieFeet));
		script2 = (PaintZombieFeet)shoe2.GetComponent (typeof(PaintZombieFeet));

		// Counters and slots are cleared first because AssignColors and AssignAttributes only add
		// to them: they increment the counts and fill null slots. Leftover values would inflate
		// the counts and change which slot a roll lands on.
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
		
		
		AssignColors ();
		AssignAttributes ();
		
		// With no color enabled, all sixteen are turned on and the pool is filled again. The
		// counter and slots are still at their cleared values here, so the second pass gives
		// colors = 16 and c1 = "Red" through c16 = "Rainbow".
		if (colors < 1) {
			OverrideAllColors ();
			AssignColors ();
		}
		if (attributes < 1) {
			OverrideAllAttributes ();
			AssignAttributes ();
		}
		
		// Rolling happens only after both pools hold at least one entry, so the drawn slot is
		// filled.
		RollColors ();
		RollAttributes ();
		
		// The strings are copied before Paint runs, because Paint reads currentColor and
		// currentAttribute to choose textures and to pass them on to the AI.
		script1.currentAttribute = currentAttribute;
		script2.currentAttribute = currentAttribute;
		script1.currentColor = currentColor;
		script2.currentColor = currentColor;
		
		script1.Paint ();
		script2.Paint ();
	}

	
	public virtual void  Main (){
	
	}
}
