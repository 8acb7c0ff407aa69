/*
 * Paints this object with the legs colour saved in PlayerPrefs and, when a second flag allows,
 * also paints the object in down; if the legs are not in use it removes both. Start first reads
 * LegsUsingCurrent, and any value but 1 destroys down and this object. Otherwise LegsUsingDown
 * decides whether down is kept and painted or destroyed. In either case the "Legs Colour" string
 * is matched against fixed names, and the paired texture field becomes this renderer's main
 * texture. The keys are only read here, never written.
 */
using UnityEngine;

[System.Serializable]
public class PaintLegs : MonoBehaviour

{
    /// <summary>
    /// Texture for each accepted colour name, set in the Inspector; an empty slot makes its
    /// matching colour assign null as the main texture.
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
    /// Extra object that shares the legs colour when LegsUsingDown is 1 and is destroyed when
    /// either flag is not 1.
    /// </summary>
    public GameObject down;
    /// <summary>
    /// Replaced from PlayerPrefs in Start; 1 keeps the legs, anything else removes them.
    /// </summary>
    public int usingCurrent = 0;
    public int usingDown = 0;

    public virtual void Start()
    {
        // A missing key reads as 0, which is not 1, so with nothing saved both objects are
        // destroyed.
        usingCurrent = PlayerPrefs.GetInt("LegsUsingCurrent");
        if(usingCurrent != 1)
        {
            // down goes first so it is not left behind when this object is removed.
            Destroy(down);
            Destroy(gameObject);
        }

        else
        {
            // Read only inside the in-use branch; a value other than 1 discards down but still
            // paints this object below.
            usingDown = PlayerPrefs.GetInt("LegsUsingDown");
            if(usingDown != 1)
                Destroy(down);
            else
            {
                // Exact, case-sensitive string comparisons, each evaluated even after a match;
                // since the names differ, only one can succeed. An unknown or empty name leaves
                // down's texture unchanged. Example: "Grey" matches just the Grey test and assigns
                // the Grey field.
                if(PlayerPrefs.GetString("Legs Colour") == "Black")
                    down.renderer.material.mainTexture = Black;
            if(PlayerPrefs.GetString("Legs Colour") == "White")
                down.renderer.material.mainTexture = White;
            if(PlayerPrefs.GetString("Legs Colour") == "Green")
                down.renderer.material.mainTexture = Green;
            if(PlayerPrefs.GetString("Legs Colour") == "Yellow")
                down.renderer.material.mainTexture = Yellow;
            if(PlayerPrefs.GetString("Legs Colour") == "Pink")
                down.renderer.material.mainTexture = Pink;
            if(PlayerPrefs.GetString("Legs Colour") == "Brown")
                down.renderer.material.mainTexture = Brown;
            if(PlayerPrefs.GetString("Legs Colour") == "Orange")
                down.renderer.material.mainTexture = Orange;
            if(PlayerPrefs.GetString("Legs Colour") == "Violet")
                down.renderer.material.mainTexture = Violet;
            if(PlayerPrefs.GetString("Legs Colour") == "Red")
                down.renderer.material.mainTexture = Red;
            if(PlayerPrefs.GetString("Legs Colour") == "Blue")
                down.renderer.material.mainTexture = Blue;
            if(PlayerPrefs.GetString("Legs Colour") == "Grey")
                down.renderer.material.mainTexture = Grey;
            if(PlayerPrefs.GetString("Legs Colour") == "WoodCamo")
                down.renderer.material.mainTexture = WoodCamo;
            if(PlayerPrefs.GetString("Legs Colour") == "BlueCamo")
                down.renderer.material.mainTexture = BlueCamo;
            if(PlayerPrefs.GetString("Legs Colour") == "WhiteCamo")
                down.renderer.material.mainTexture = WhiteCamo;
            if(PlayerPrefs.GetString("Legs Colour") == "BlackCamo")
                down.renderer.material.mainTexture = BlackCamo;

            if(PlayerPrefs.GetString("Legs Colour") == "Rainbow")
                down.renderer.material.mainTexture = Rainbow;
            }
            // Outside the down branch, so it runs after down is either painted or destroyed, as
            // long as LegsUsingCurrent is 1.
            if(PlayerPrefs.GetString("Legs Colour") == "Black")
                renderer.material.mainTexture = Black;
            if(PlayerPrefs.GetString("Legs Colour") == "White")
                renderer.material.mainTexture = White;
            if(PlayerPrefs.GetString("Legs Colour") == "Green")
                renderer.material.mainTexture = Green;
            if(PlayerPrefs.GetString("Legs Colour") == "Yellow")
                renderer.material.mainTexture = Yellow;
            if(PlayerPrefs.GetString("Legs Colour") == "Pink")
                renderer.material.mainTexture = Pink;
            if(PlayerPrefs.GetString("Legs Colour") == "Brown")
                renderer.material.mainTexture = Brown;
            if(PlayerPrefs.GetString("Legs Colour") == "Orange")
                renderer.material.mainTexture = Orange;
            if(PlayerPrefs.GetString("Legs Colour") == "Violet")
                renderer.material.mainTexture = Violet;
            if(PlayerPrefs.GetString("Legs Colour") == "Red")
                renderer.material.mainTexture = Red;
            if(PlayerPrefs.GetString("Legs Colour") == "Blue")
                renderer.material.mainTexture = Blue;
            if(PlayerPrefs.GetString("Legs Colour") == "Grey")
                renderer.renderer.material.mainTexture = Grey;
            if(PlayerPrefs.GetString("Legs Colour") == "WoodCamo")
                renderer.material.mainTexture = WoodCamo;
            if(PlayerPrefs.GetString("Legs Colour") == "BlueCamo")
                renderer.material.mainTexture = BlueCamo;
            if(PlayerPrefs.GetString("Legs Colour") == "WhiteCamo")
                renderer.material.mainTexture = WhiteCamo;
            if(PlayerPrefs.GetString("Legs Colour") == "BlackCamo")
                renderer.material.mainTexture = BlackCamo;
            if(PlayerPrefs.GetString("Legs Colour") == "Rainbow")
                renderer.material.mainTexture = Rainbow;
        }

    }

    /// <summary>
    /// Empty body; calling it does nothing.
    /// </summary>
    public virtual void Main()
    {

    }
}
