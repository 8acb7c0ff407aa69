using UnityEngine;

// Beside PaintChest / PaintFeet: of the head's pieces (hats and hair styles, each named as the
// player window saves it in "Head Wear"), the chosen one is shown and the others are hidden;
// hair takes the "Hair Colour".
[System.Serializable]
public class PaintHead : MonoBehaviour
{
    public Texture2D Brown;
    public Texture2D Red;
    public Texture2D Blond;
    public Texture2D Black;

    public virtual void Start()
    {
        string headWear = PlayerPrefs.GetString("Head Wear");
        foreach (Transform piece in transform)
        {
            bool worn = piece.name == headWear;
            piece.gameObject.SetActiveRecursively(worn);
            if (worn && piece.name.EndsWith("Hair"))
            {
                if (PlayerPrefs.GetString("Hair Colour") == "Brown")
                    piece.renderer.material.mainTexture = Brown;
                if (PlayerPrefs.GetString("Hair Colour") == "Red")
                    piece.renderer.material.mainTexture = Red;
                if (PlayerPrefs.GetString("Hair Colour") == "Blond")
                    piece.renderer.material.mainTexture = Blond;
                if (PlayerPrefs.GetString("Hair Colour") == "Black")
                    piece.renderer.material.mainTexture = Black;
            }
        }
    }
}
