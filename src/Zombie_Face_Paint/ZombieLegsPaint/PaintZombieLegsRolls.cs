using UnityEngine;
using System.Collections.Generic;

// As PaintZombieFeetRolls does for the feet: rolls a colour and an attribute among those that
// the zombie window enabled ("ZombieLegsColor <colour>", "ZombieLegsAttribute Long/Short"),
// hands them to both legs and has them Paint.
public class PaintZombieLegsRolls : MonoBehaviour {
	public PaintZombieLegs script1;
	public PaintZombieLegs script2;

	public GameObject leg1;
	public GameObject leg2;

	public string currentColor;
	public string currentAttribute;

	public virtual void  Start (){
		script1 = (PaintZombieLegs)leg1.GetComponent (typeof(PaintZombieLegs));
		script2 = (PaintZombieLegs)leg2.GetComponent (typeof(PaintZombieLegs));

		currentColor = Roll ("ZombieLegsColor ", new string[] {"Red", "Blue", "Yellow", "Green", "Orange", "Brown", "Pink", "Violet", "Black", "White", "Grey", "WoodCamo", "WhiteCamo", "BlackCamo", "BlueCamo", "Rainbow"});
		currentAttribute = Roll ("ZombieLegsAttribute ", new string[] {"Long", "Short"});

		script1.currentAttribute = currentAttribute;
		script2.currentAttribute = currentAttribute;
		script1.currentColor = currentColor;
		script2.currentColor = currentColor;

		script1.Paint ();
		script2.Paint ();
	}

	// One of the enabled choices; when none is enabled, all of them are, as for the feet.
	public virtual string  Roll (string key, string[] choices){
		List<string> enabled = new List<string> ();
		foreach (string choice in choices)
			if (PlayerPrefs.GetInt (key + choice) == 1)
				enabled.Add (choice);
		if (enabled.Count < 1) {
			foreach (string choice in choices)
				PlayerPrefs.SetInt (key + choice, 1);
			enabled.AddRange (choices);
		}
		return enabled [Random.Range (0, enabled.Count)];
	}
}
