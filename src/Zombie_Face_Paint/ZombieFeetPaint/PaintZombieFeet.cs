/*
 * Dresses one foot piece of a spawned zombie. Paint reads a saved on/off setting and finds the
 * zombie's AI component from the root object's name. It then either removes this piece and its
 * upper part, or records the chosen color and attribute on the AI and applies the matching
 * textures. The caller must set currentColor and currentAttribute before calling Paint, because
 * Paint copies them into the AI component and uses them to pick textures. The same color string
 * picks the texture for both this object's renderer and the separate up object.
 */
using UnityEngine;

public class PaintZombieFeet : MonoBehaviour {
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
	/// Extra part shown above the foot. It is destroyed unless the feet are worn and the attribute
	/// is "OverAnkles".
	/// </summary>
	public GameObject up;
	public int  usingCurrent;
	public int  usingUp;
	public string currentColor;
	public string currentAttribute;
	public GameObject rootObject;
	public string thisZombie;
	public NormalAI mainNormal;
	public FastAI mainFast;
	public HeavyAI mainHeavy;

	public virtual void  Paint (){
		usingCurrent = PlayerPrefs.GetInt ("ZombieFeetAttribute FeetWear");
		rootObject = transform.root.gameObject;
		thisZombie = rootObject.name;
		// Copies made with Instantiate carry a "(Clone)" suffix, so it is stripped to match the
		// three names tested below. Any other root name leaves all three AI fields unassigned and
		// sets no usingFeet flag.
		if(thisZombie == "Zombie(Clone)")
			thisZombie = "Zombie";
		if(thisZombie == "FastZombie(Clone)")
			thisZombie = "FastZombie";
		if(thisZombie == "HeavyZombie(Clone)")
			thisZombie = "HeavyZombie";
		if(thisZombie == "Zombie")
			mainNormal = (NormalAI)rootObject.GetComponent(typeof(NormalAI));
		if(thisZombie == "FastZombie")
			mainFast = (FastAI)rootObject.GetComponent(typeof(FastAI));
		if(thisZombie == "HeavyZombie")
			mainHeavy = (HeavyAI)rootObject.GetComponent(typeof(HeavyAI));

		// Only a saved value of exactly 1 keeps the feet. A missing key reads as 0, so by default
		// both this object and up are destroyed and the AI is told feet are not used.
		if (usingCurrent != 1){
			if(thisZombie == "Zombie")
				mainNormal.usingFeet = false;
			if(thisZombie == "FastZombie")
				mainFast.usingFeet = false;
			if(thisZombie == "HeavyZombie")
				mainHeavy.usingFeet = false;

			Destroy (up);
			Destroy (gameObject);

		} else {
			if(thisZombie == "Zombie"){
				mainNormal.usingFeet = true;
				mainNormal.feetColor = currentColor;
				mainNormal.feetAttribute = currentAttribute;
			}
			if(thisZombie == "FastZombie"){
				mainFast.usingFeet = true;
				mainFast.feetColor = currentColor;
				mainFast.feetAttribute = currentAttribute;
			}
			if(thisZombie == "HeavyZombie"){
				mainHeavy.usingFeet = true;
				mainHeavy.feetColor = currentColor;
				mainHeavy.feetAttribute = currentAttribute;
			}

			// Only the exact string "OverAnkles" keeps the upper part. "ToAnkles" or any other
			// value sets usingUp to 0 and destroys up.
			if (currentAttribute == "OverAnkles")
				usingUp = 1;
			else
				usingUp = 0;

			if (usingUp != 1)
				Destroy (up);
			else {

				// A color string not in this list leaves up's texture as it was. Reading
				// renderer.material gives that renderer its own material instance, so the texture
				// change does not reach other objects sharing the original material.
				if (currentColor == "Red")
					up.renderer.material.mainTexture = Red;
				if (currentColor == "Blue")
					up.renderer.material.mainTexture = Blue;
				if (currentColor == "Yellow")
					up.renderer.material.mainTexture = Yellow;
				if (currentColor == "Green")
					up.renderer.material.mainTexture = Green;
				if (currentColor == "Orange")
					up.renderer.material.mainTexture = Orange;
				if (currentColor == "Brown")
					up.renderer.material.mainTexture = Brown;
				if (currentColor == "Pink")
					up.renderer.material.mainTexture = Pink;
				if (currentColor == "Violet")
					up.renderer.material.mainTexture = Violet;
				if (currentColor == "Black")
					up.renderer.material.mainTexture = Black;
				if (currentColor == "White")
					up.renderer.material.mainTexture = White;
				if (currentColor == "Grey")
					up.renderer.material.mainTexture = Grey;
				if (currentColor == "WoodCamo")
					up.renderer.material.mainTexture = WoodCamo;
				if (currentColor == "WhiteCamo")
					up.renderer.material.mainTexture = WhiteCamo;
				if (currentColor == "BlackCamo")
					up.renderer.material.mainTexture = BlackCamo;
				if (currentColor == "BlueCamo")
					up.renderer.material.mainTexture = BlueCamo;
				if (currentColor == "Rainbow")
					up.renderer.material.mainTexture = Rainbow;
			}

			// The foot piece itself takes the same texture as up, chosen by the same string. An
			// unmatched color again leaves its current texture.
			if (currentColor == "Red")
				renderer.material.mainTexture = Red;
			if (currentColor == "Blue")
				renderer.material.mainTexture = Blue;
			if (currentColor == "Yellow")
				renderer.material.mainTexture = Yellow;
			if (currentColor == "Green")
				renderer.material.mainTexture = Green;
			if (currentColor == "Orange")
				renderer.material.mainTexture = Orange;
			if (currentColor == "Brown")
				renderer.material.mainTexture = Brown;
			if (currentColor == "Pink")
				renderer.material.mainTexture = Pink;
			if (currentColor == "Violet")
				renderer.material.mainTexture = Violet;
			if (currentColor == "Black")
				renderer.material.mainTexture = Black;
			if (currentColor == "White")
				renderer.material.mainTexture = White;
			if (currentColor == "Grey")
				renderer.material.mainTexture = Grey;
			if (currentColor == "WoodCamo")
				renderer.material.mainTexture = WoodCamo;
			if (currentColor == "WhiteCamo")
				renderer.material.mainTexture = WhiteCamo;
			if (currentColor == "BlackCamo")
				renderer.material.mainTexture = BlackCamo;
			if (currentColor == "BlueCamo")
				renderer.material.mainTexture = BlueCamo;
			if (currentColor == "Rainbow")
				renderer.material.mainTexture = Rainbow;
		}

	}
	
	public virtual void  Main (){
	
	}
}
