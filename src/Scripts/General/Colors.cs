/*
 * Holds sixteen texture references that Unity serializes, so they can be assigned in the Inspector
 * when a component embeds this class.
 */
using UnityEngine;


[System.Serializable]
public class Colors {
	public Texture2D red;
	public Texture2D blue;
	public Texture2D yellow;
	public Texture2D green;
	public Texture2D orange;
	public Texture2D brown;
	public Texture2D pink;
	public Texture2D violet;
	public Texture2D black;
	public Texture2D white;
	public Texture2D grey;
	public Texture2D woodCamo;
	public Texture2D whiteCamo;
	public Texture2D blackCamo;
	public Texture2D blueCamo;
	public Texture2D rainbow;
}
