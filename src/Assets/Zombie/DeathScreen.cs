/*
 * Draws the death menu with the immediate-mode GUI. It offers Restart and Quit, and Quit swaps in
 * a smaller Yes/No confirmation. askQuit holds which set is shown, and each path that leaves the
 * scene saves PlayerPrefs first.
 */
using System;
using UnityEngine;

[Serializable]
public class DeathScreen : MonoBehaviour
{
    public GUIStyle deathStyle;

    public GUIStyle smallStyle;

    public float buttonWidth;

    public float buttonHeight;

    public bool askQuit;

    public DeathScreen()
    {
        this.buttonWidth = 100;
        this.buttonHeight = 50;
    }

    public virtual void OnGUI()
    {
        if (!this.askQuit)
        {
            // Restart sits one button height above centre and Quit one below; on a 1080-pixel
            // screen with height 50, Restart's top is at 465.
            if (GUI.Button(new Rect(Screen.width / 2 - this.buttonWidth / 2, Screen.height / 2 - this.buttonHeight / 2 - this.buttonHeight, this.buttonWidth, this.buttonHeight), "Restart Level", deathStyle))
            {
                PlayerPrefs.Save();
                Application.LoadLevel(Application.loadedLevelName);
            }
            if (GUI.Button(new Rect(Screen.width / 2 - this.buttonWidth / 2, Screen.height / 2 - this.buttonHeight / 2 + this.buttonHeight, this.buttonWidth, this.buttonHeight), "Quit to Main Menu", deathStyle))
            {
                this.askQuit = true;
            }
        }
        // This is a separate if, so the confirmation draws in the same pass in which Quit is
        // clicked.
        if (this.askQuit)
        {
            // Yes and No are a third of buttonWidth wide, centred half a button width to the right
            // and left of centre on Quit's row.
            if (GUI.Button(new Rect(Screen.width / 2 - this.buttonWidth / 3 / 2 + this.buttonWidth / 2, Screen.height / 2 - this.buttonHeight / 2 + this.buttonHeight, this.buttonWidth / 3, this.buttonHeight), "Yes", smallStyle))
            {
                PlayerPrefs.Save();
                Application.LoadLevel("MainMenu");
            }
            if (GUI.Button(new Rect(Screen.width / 2 - this.buttonWidth / 3 / 2 - this.buttonWidth / 2, Screen.height / 2 - this.buttonHeight / 2 + this.buttonHeight, this.buttonWidth / 3, this.buttonHeight), "No", smallStyle))
            {
                this.askQuit = false;
            }
        }
    }
}
