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
        this.buttonWidth = (float) 100;
        this.buttonHeight = (float) 50;
    }

    public virtual void OnGUI()
    {
        if (!this.askQuit)
        {
            if (GUI.Button(new Rect(Screen.width / 2 - this.buttonWidth / (float) 2, Screen.height / 2 - this.buttonHeight / (float) 2 - this.buttonHeight, this.buttonWidth, this.buttonHeight), "Restart Level", deathStyle))
            {
                PlayerPrefs.Save();
                Application.LoadLevel(Application.loadedLevelName);
            }
            if (GUI.Button(new Rect(Screen.width / 2 - this.buttonWidth / (float) 2, Screen.height / 2 - this.buttonHeight / (float) 2 + this.buttonHeight, this.buttonWidth, this.buttonHeight), "Quit to Main Menu", deathStyle))
            {
                this.askQuit = true;
            }
        }
        if (this.askQuit)
        {
            if (GUI.Button(new Rect(Screen.width / 2 - this.buttonWidth / (float) 3 / (float) 2 + this.buttonWidth / (float) 2, Screen.height / 2 - this.buttonHeight / (float) 2 + this.buttonHeight, this.buttonWidth / (float) 3, this.buttonHeight), "Yes", smallStyle))
            {
                PlayerPrefs.Save();
                Application.LoadLevel("MainMenu");
            }
            if (GUI.Button(new Rect(Screen.width / 2 - this.buttonWidth / (float) 3 / (float) 2 - this.buttonWidth / (float) 2, Screen.height / 2 - this.buttonHeight / (float) 2 + this.buttonHeight, this.buttonWidth / (float) 3, this.buttonHeight), "No", smallStyle))
            {
                this.askQuit = false;
            }
        }
    }
}
