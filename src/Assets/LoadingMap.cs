using UnityEngine;
using System.Collections;

[System.Serializable]

public class LoadingMap : MonoBehaviour
{
	public string map;
	public Texture2D tutorial;
	public Texture2D suburb;
	public Texture2D roofs;
	public Texture2D street;
	public Texture2D theMansion;
	public Texture2D metro;
	public float loadingBarXMax; //The width of the loading bar
	public float loadingBarX; //The amount of width in the loading bar (can be used to mark progress)
	public int loadingBarY; //The height of the loading bar
	public int loadingBarPosX; //The X position of the loading bar
	public int loadingBarPosY; //The Y position of the loading bar
	public AsyncOperation async; //The async object, will be used a lot
	public GUIStyle loadingBar; //Just the loading bar background

    public virtual IEnumerator Start() {
        // At 1200 by 600 pixels the bar is 1000 wide and 60 tall, placed at X 100 and Y 510:
        // centred, and half its height above the bottom edge.
        this.loadingBarXMax = Screen.width / 1.2f;
        this.loadingBarY = Screen.height / 10;
        this.loadingBarPosY = (Screen.height - this.loadingBarY) - (this.loadingBarY / 2);
        this.loadingBarPosX = (int) ((Screen.width / 2) - (this.loadingBarXMax / 2));
        // Only the six names below start a load and set the background texture; any other value
        // leaves both unchanged.
        this.map = PlayerPrefs.GetString("MapToLoad");
        if (this.map == "Tutorial") {
            gameObject.renderer.material.mainTexture = this.tutorial;
            this.async = Application.LoadLevelAsync("Tutorial");
        }
        if (this.map == "Suburb") {
            gameObject.renderer.material.mainTexture = this.suburb;
            this.async = Application.LoadLevelAsync("Suburb");
        }
        if (this.map == "Roofs") {
            gameObject.renderer.material.mainTexture = this.roofs;
            this.async = Application.LoadLevelAsync("Roofs");
        }
        if (this.map == "Street") {
            gameObject.renderer.material.mainTexture = this.street;
            this.async = Application.LoadLevelAsync("Street");
        }
        if (this.map == "TheMansion") {
            gameObject.renderer.material.mainTexture = this.theMansion;
            // The stored key has no space but the scene name does, so keep the two apart.
            this.async = Application.LoadLevelAsync("The Mansion");
        }
        if (this.map == "Metro") {
            gameObject.renderer.material.mainTexture = this.metro;
            this.async = Application.LoadLevelAsync("Metro");
        }
        yield return this.async;
    }

    public virtual void OnGUI() {
        // Progress runs from 0 to 1, so the filled width scales up to loadingBarXMax.
        this.loadingBarX = this.loadingBarXMax * this.async.progress;
        //Display the background first
        GUI.Box(new Rect(this.loadingBarPosX, this.loadingBarPosY, this.loadingBarXMax, this.loadingBarY), string.Empty);
        //Then the actual loading bar
        GUI.Box(new Rect(this.loadingBarPosX, this.loadingBarPosY, this.loadingBarX, this.loadingBarY), string.Empty, this.loadingBar);
    }
}
