/*
 * Sets this object's main texture once at start from the "Zombie Colour" string in PlayerPrefs,
 * matching it against fixed names. DissolveColor later swaps in the black texture regardless of
 * that saved choice.
 */
using UnityEngine;

[System.Serializable]
public class PaintZombie : MonoBehaviour
{
        /// <summary>
        /// Textures set in the Inspector for each tested name; there is no red slot, so "Red"
        /// leaves the texture unchanged.
        /// </summary>
        public Texture2D blue;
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
        // Each name is tested on its own; since the names are distinct, one assignment at most. An
        // unmatched or empty string keeps whatever texture the material already has.
        if(PlayerPrefs.GetString("Zombie Colour") == "Black")
            renderer.material.mainTexture = black;
        if(PlayerPrefs.GetString("Zombie Colour") == "White")
            renderer.material.mainTexture = white;
        if(PlayerPrefs.GetString("Zombie Colour") == "Green")
            renderer.material.mainTexture = green;
        if(PlayerPrefs.GetString("Zombie Colour") == "Yellow")
            renderer.material.mainTexture = yellow;
        if(PlayerPrefs.GetString("Zombie Colour") == "Pink")
            renderer.material.mainTexture = pink;
        if(PlayerPrefs.GetString("Zombie Colour") == "Brown")
            renderer.material.mainTexture = brown;
        if(PlayerPrefs.GetString("Zombie Colour") == "Orange")
            renderer.material.mainTexture = orange;
        if(PlayerPrefs.GetString("Zombie Colour") == "Violet")
            renderer.material.mainTexture = violet;
        if(PlayerPrefs.GetString("Zombie Colour") == "Blue")
            renderer.material.mainTexture = blue;
        if(PlayerPrefs.GetString("Zombie Colour") == "Grey")
            renderer.material.mainTexture = grey;
        if(PlayerPrefs.GetString("Zombie Colour") == "WoodCamo")
            renderer.material.mainTexture = woodCamo;
        if(PlayerPrefs.GetString("Zombie Colour") == "WhiteCamo")
            renderer.material.mainTexture = whiteCamo;
        if(PlayerPrefs.GetString("Zombie Colour") == "BlackCamo")
            renderer.material.mainTexture = blackCamo;
        if(PlayerPrefs.GetString("Zombie Colour") == "BlueCamo")
            renderer.material.mainTexture = blueCamo;
        if(PlayerPrefs.GetString("Zombie Colour") == "Rainbow")
            renderer.material.mainTexture = rainbow;
    }

    /// <summary>
    /// Ignores the saved colour and always assigns the black field, replacing whatever Start chose;
    /// if black is unassigned, the main texture becomes null.
    /// </summary>
    public virtual void DissolveColor()
    {
        this.renderer.material.mainTexture = black;
    }

    /// <summary>
    /// Empty body; calling it changes nothing.
    /// </summary>
    public virtual void Main()
    {

    }
}
