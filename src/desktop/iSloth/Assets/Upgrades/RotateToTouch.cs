using UnityEngine;

public class RotateToTouch : MonoBehaviour 
{
    Vector3 worldPos;
    private int mouseX;             //Position of the mouse or finger on the screen.
    private int mouseY;
    private int cameraDif;
    public GameObject fpc;
	
	void Start ()
    {
        // The camera-to-player height difference, truncated to int, is the depth used for
        // ScreenToWorldPoint, so the looked-at point lies that far in front of the camera.
        cameraDif = (int)(camera.transform.position.y - fpc.transform.position.y);
    }
	
	void Update ()
    {	
        mouseX = (int)Input.mousePosition.x;
        mouseY = (int)Input.mousePosition.y;
        worldPos = camera.ScreenToWorldPoint(new Vector3(mouseX, mouseY, cameraDif));
        fpc.transform.LookAt(worldPos);
        //Change the rotation of the playerChest with which the fingure touch and point at.
        if (Input.touchCount > 0)
            ((PlayerChest)GameObject.FindWithTag("PlayerChest").GetComponent(typeof(PlayerChest))).RotateToTouch();
	}
}
