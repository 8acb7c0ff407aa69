/*
 * Draws a texture as a GUI label 100 pixels from the left and 25 pixels above the bottom of the
 * screen.
 */
using System;
using UnityEngine;

[Serializable]
public class DrowJoystickDummy : MonoBehaviour
{
    public Texture2D texture;

    public virtual void OnGUI()
    {
        GUI.Label(new Rect(100, Screen.height - 25, 300, 1), texture);
    }
}
