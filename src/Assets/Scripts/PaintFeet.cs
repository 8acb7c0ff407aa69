/*
 * Paints this object with the feet colour saved in PlayerPrefs and, if enabled, a second object
 * held in up; if the feet are not in use it removes both instead. Start reads two integer flags
 * and one colour string. FeetUsingCurrent decides whether anything survives, and FeetUsingUp
 * decides whether up survives and gets painted. The colour string is compared against fixed names,
 * each tied to one texture field, and the match becomes the material's main texture. Nothing here
 * writes these keys; whatever they hold when Start runs decides the outcome.
 */
using UnityEngine;

[System.Serializable]
public class PaintFeet : MonoBehaviour

{
    /// <summary>
    /// One texture per colour name tested in Start, assigned in the Inspector; if a slot is left
    /// empty, its matching colour assigns null as the main texture.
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
    /// Second object that gets the same texture when FeetUsingUp is 1 and is destroyed otherwise.
    /// </summary>
    public GameObject up;
    /// <summary>
    /// Overwritten in Start from PlayerPrefs, so an Inspector value has no lasting effect; only 1
    /// counts as in use.
    /// </summary>
    public int usingCurrent = 0;
    public int usingUp = 0;

    public virtual void Start()
    {
        // GetInt returns 0 for a missing key, so with nothing saved the destroy branch runs.
        usingCurrent = PlayerPrefs.GetInt("FeetUsingCurrent");
        if(usingCurrent != 1)
        {
            // up is destroyed together with this object, so it never outlives the feet.
            Destroy(up);
            Destroy(gameObject);
        }

        else
        {
            // Checked only once the feet are known to be in use; any value but 1, including the
            // missing-key 0, drops up but keeps this object.
            usingUp = PlayerPrefs.GetInt("FeetUsingUp");
            if(usingUp != 1)
                Destroy(up);
            else
            {
                // Each test is a separate if rather than else-if; the names are distinct, so at
                // most one matches. A string matching none, including the empty default for a
                // missing key, leaves up's texture as it was. Example: "BlueCamo" matches only the
                // BlueCamo test.
                if(PlayerPrefs.GetString("Feet Colour") == "Black")
                    up.renderer.material.mainTexture = Black;
            if(PlayerPrefs.GetString("Feet Colour") == "White")
                up.renderer.material.mainTexture = White;
            if(PlayerPrefs.GetString("Feet Colour") == "Green")
                up.renderer.material.mainTexture = Green;
            if(PlayerPrefs.GetString("Feet Colour") == "Yellow")
                up.renderer.material.mainTexture = Yellow;
            if(PlayerPrefs.GetString("Feet Colour") == "Pink")
                up.renderer.material.mainTexture = Pink;
            if(PlayerPrefs.GetString("Feet Colour") == "Brown")
                up.renderer.material.mainTexture = Brown;
            if(PlayerPrefs.GetString("Feet Colour") == "Orange")
                up.renderer.material.mainTexture = Orange;
            if(PlayerPrefs.GetString("Feet Colour") == "Violet")
                up.renderer.material.mainTexture = Violet;
            if(PlayerPrefs.GetString("Feet Colour") == "Red")
                up.renderer.material.mainTexture = Red;
            if(PlayerPrefs.GetString("Feet Colour") == "Blue")
                up.renderer.material.mainTexture = Blue;
            if(PlayerPrefs.GetString("Feet Colour") == "Grey")
                up.renderer.material.mainTexture = Grey;
            if(PlayerPrefs.GetString("Feet Colour") == "WoodCamo")
                up.renderer.material.mainTexture = WoodCamo;
            if(PlayerPrefs.GetString("Feet Colour") == "BlueCamo")
                up.renderer.material.mainTexture = BlueCamo;
            if(PlayerPrefs.GetString("Feet Colour") == "WhiteCamo")
                up.renderer.material.mainTexture = WhiteCamo;
            if(PlayerPrefs.GetString("Feet Colour") == "BlackCamo")
                up.renderer.material.mainTexture = BlackCamo;

            if(PlayerPrefs.GetString("Feet Colour") == "Rainbow")
                up.renderer.material.mainTexture = Rainbow;
            }
            // Runs whether or not up was destroyed, so this object is painted whenever
            // FeetUsingCurrent is 1, using the same name-to-texture pairs as above.
            if(PlayerPrefs.GetString("Feet Colour") == "Black")
                renderer.material.mainTexture = Black;
            if(PlayerPrefs.GetString("Feet Colour") == "White")
                renderer.material.mainTexture = White;
            if(PlayerPrefs.GetString("Feet Colour") == "Green")
                renderer.material.mainTexture = Green;
            if(PlayerPrefs.GetString("Feet Colour") == "Yellow")
                renderer.material.mainTexture = Yellow;
            if(PlayerPrefs.GetString("Feet Colour") == "Pink")
                renderer.material.mainTexture = Pink;
            if(PlayerPrefs.GetString("Feet Colour") == "Brown")
                renderer.material.mainTexture = Brown;
            if(PlayerPrefs.GetString("Feet Colour") == "Orange")
                renderer.material.mainTexture = Orange;
            if(PlayerPrefs.GetString("Feet Colour") == "Violet")
                renderer.material.mainTexture = Violet;
            if(PlayerPrefs.GetString("Feet Colour") == "Red")
                renderer.material.mainTexture = Red;
            if(PlayerPrefs.GetString("Feet Colour") == "Blue")
                renderer.material.mainTexture = Blue;
            if(PlayerPrefs.GetString("Feet Colour") == "Grey")
                renderer.renderer.material.mainTexture = Grey;
            if(PlayerPrefs.GetString("Feet Colour") == "WoodCamo")
                renderer.material.mainTexture = WoodCamo;
            if(PlayerPrefs.GetString("Feet Colour") == "BlueCamo")
                renderer.material.mainTexture = BlueCamo;
            if(PlayerPrefs.GetString("Feet Colour") == "WhiteCamo")
                renderer.material.mainTexture = WhiteCamo;
            if(PlayerPrefs.GetString("Feet Colour") == "BlackCamo")
                renderer.material.mainTexture = BlackCamo;
            if(PlayerPrefs.GetString("Feet Colour") == "Rainbow")
                renderer.material.mainTexture = Rainbow;
        }
    }

    /// <summary>
    /// Empty; calling it has no effect.
    /// </summary>
    public virtual void Main()
    {

    }
}
