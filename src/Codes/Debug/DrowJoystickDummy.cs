using System;
using UnityEngine;

[Serializable]
public class DrowJoystickDummy : MonoBehaviour
{
    public Texture2D texture;

    public virtual void OnGUI()
    {
        GUI.Label(new Rect((float) 100, (float) (Screen.height - 25), (float) 300, (float) 1), (Texture) texture);
    }
}
