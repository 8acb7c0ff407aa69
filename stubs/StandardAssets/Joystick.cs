// Replacement for the Unity Standard Assets (Mobile) Joystick script: only what src/ calls.
using UnityEngine;

public class Joystick : MonoBehaviour
{
    public Rect touchZone;

    // True while a touch of Input lies inside touchZone.
    public bool IsFingerDown()
    {
        for (int i = 0; i < Input.touchCount; i++)
            if (touchZone.Contains(Input.GetTouch(i).position)) return true;
        return false;
    }
}
