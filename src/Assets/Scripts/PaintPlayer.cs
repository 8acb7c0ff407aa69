/*
 * Sets this object's main texture from the "Player Colour" string in PlayerPrefs once, at start.
 * Each known name maps to one texture field. A name with no matching test leaves the existing
 * texture in place.
 */
using UnityEngine;

[System.Serializable]
public class PaintPlayer : MonoBehaviour
{
        /// <summary>
        /// Inspector-assigned textures, one per name tested in Start; there is no blue slot, so
        /// "Blue" matches nothing here.
        /// </summary>
        public Texture2D red;
        public Texture2D yellow;
        public Texture2D orange;
        public Texture2D brown;
        public Texture2D pink;
        public Texture2D violet;
        public Texture2D green;
        public Texture2D white;
        public Texture2D black;
        public Texture2D grey;
        public Texture2D woodCamo;
        public Texture2D whiteCamo;
        public Texture2D blackCamo;
        public Texture2D blueCamo;
        public Texture2D rainbow;

    public virtual void Start()
    {
        // Independent if tests, not else-if; distinct names mean at most one assignment happens.
        // An empty string, which GetString returns for a missing key, matches none, so the
        // material keeps its current texture. Example: "Violet" assigns violet and every other
        // test fails.
        if(PlayerPrefs.GetString("Player Colour") == "Black")
            renderer.material.mainTexture = black;
        if(PlayerPrefs.GetString("Player Colour") == "White")
            renderer.material.mainTexture = white;
        if(PlayerPrefs.GetString("Player Colour") == "Green")
            renderer.material.mainTexture = green;
        if(PlayerPrefs.GetString("Player Colour") == "Yellow")
            renderer.material.mainTexture = yellow;
        if(PlayerPrefs.GetString("Player Colour") == "Pink")
            renderer.material.mainTexture = pink;
        if(PlayerPrefs.GetString("Player Colour") == "Brown")
            renderer.material.mainTexture = brown;
        if(PlayerPrefs.GetString("Player Colour") == "Orange")
            renderer.material.mainTexture = orange;
        if(PlayerPrefs.GetString("Player Colour") == "Violet")
            renderer.material.mainTexture = violet;
        if(PlayerPrefs.GetString("Player Colour") == "Red")
            renderer.material.mainTexture = red;
        if(PlayerPrefs.GetString("Player Colour") == "Grey")
            renderer.material.mainTexture = grey;
        if(PlayerPrefs.GetString("Player Colour") == "WoodCamo")
            renderer.material.mainTexture = woodCamo;
        if(PlayerPrefs.GetString("Player Colour") == "WhiteCamo")
            renderer.material.mainTexture = whiteCamo;
        if(PlayerPrefs.GetString("Player Colour") == "BlackCamo")
            renderer.material.mainTexture = blackCamo;
        if(PlayerPrefs.GetString("Player Colour") == "BlueCamo")
            renderer.material.mainTexture = blueCamo;
        if(PlayerPrefs.GetString("Player Colour") == "Rainbow")
            renderer.material.mainTexture = rainbow;
    }

    /// <summary>
    /// Empty; calling it has no effect.
    /// </summary>
    public virtual void Main()
    {

    }
}
