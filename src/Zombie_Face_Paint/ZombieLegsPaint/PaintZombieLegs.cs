/*
 * Dresses one leg piece of a spawned zombie. Paint reads the saved "ZombieLegsAttribute LegsWear"
 * setting and finds the zombie's AI component from the root object's name. It then either destroys
 * this piece and its lower part, or records the color and attribute on the AI and applies the
 * matching textures. currentColor and currentAttribute must be set before Paint is called, since
 * nothing in this class assigns them. One color string chooses the texture for both this object's
 * renderer and the down object.
 */
using UnityEngine;

public class PaintZombieLegs : MonoBehaviour {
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
	/// Extra lower part, kept only when legs are worn and the attribute is "Long".
	/// </summary>
	public GameObject down;
	public int  usingCurrent;
	public int  usingDown;
	public string currentColor;
	public string currentAttribute;
	public GameObject rootObject;
	public string thisZombie;
	public NormalAI mainNormal;
	public FastAI mainFast;
	public HeavyAI mainHeavy;


	public virtual void  Paint (){
		usingCurrent = PlayerPrefs.GetInt ("ZombieLegsAttribute LegsWear");
		rootObject = transform.root.gameObject;
		thisZombie = rootObject.name;
		// Copies made with Instantiate end in "(Clone)", so the suffix is stripped to match the
		// three names below. Any other root name leaves every AI field unassigned and sets no
		// usingLegs flag.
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

		// Only a saved value of exactly 1 keeps the legs. A missing key reads as 0, which removes
		// both this object and down and marks legs as unused on the AI.
		if (usingCurrent != 1){
			if(thisZombie == "Zombie")
				mainNormal.usingLegs = false;
			if(thisZombie == "FastZombie")
				mainFast.usingLegs = false;
			if(thisZombie == "HeavyZombie")
				mainHeavy.usingLegs = false;

			Destroy (down);
			Destroy (gameObject);

		} else {
			if(thisZombie == "Zombie"){
				mainNormal.usingLegs = true;
				mainNormal.legsColor = currentColor;
				mainNormal.legsAttribute = currentAttribute;
			}
			if(thisZombie == "FastZombie"){
				mainFast.usingLegs = true;
				mainFast.legsColor = currentColor;
				mainFast.legsAttribute = currentAttribute;
			}
			if(thisZombie == "HeavyZombie"){
				mainHeavy.usingLegs = true;
				mainHeavy.legsColor = currentColor;
				mainHeavy.legsAttribute = currentAttribute;
			}

			// Only the exact string "Long" keeps down. Any other attribute string, including null,
			// sets usingDown to 0 and destroys it.
			if (currentAttribute == "Long")
				usingDown = 1;
			else
				usingDown = 0;

			if (usingDown != 1)
				Destroy (down);
			else {

				// A color string outside this list leaves down's texture unchanged. Reading
				// renderer.material gives down its own material instance, so other objects sharing
				// the material are not retextured.
				if (currentColor == "Red")
					down.renderer.material.mainTexture = Red;
				if (currentColor == "Blue")
					down.renderer.material.mainTexture = Blue;
				if (currentColor == "Yellow")
					down.renderer.material.mainTexture = Yellow;
				if (currentColor == "Green")
					down.renderer.material.mainTexture = Green;
				if (currentColor == "Orange")
					down.renderer.material.mainTexture = Orange;
				if (currentColor == "Brown")
					down.renderer.material.mainTexture = Brown;
				if (currentColor == "Pink")
					down.renderer.material.mainTexture = Pink;
				if (currentColor == "Violet")
					down.renderer.material.mainTexture = Violet;
				if (currentColor == "Black")
					down.renderer.material.mainTexture = Black;
				if (currentColor == "White")
					down.renderer.material.mainTexture = White;
				if (currentColor == "Grey")
					down.renderer.material.mainTexture = Grey;
				if (currentColor == "WoodCamo")
					down.renderer.material.mainTexture = WoodCamo;
				if (currentColor == "WhiteCamo")
					down.renderer.material.mainTexture = WhiteCamo;
				if (currentColor == "BlackCamo")
					down.renderer.material.mainTexture = BlackCamo;
				if (currentColor == "BlueCamo")
					down.renderer.material.mainTexture = BlueCamo;
				if (currentColor == "Rainbow")
					down.renderer.material.mainTexture = Rainbow;
			}

			// The leg piece itself takes the same texture as down, chosen by the same string. An
			// unmatched color keeps its current texture.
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
