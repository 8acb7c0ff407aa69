/*
 * Eases the camera so that its target drifts to the centre of the view, using SmoothDamp over
 * dampTime seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraMovement : MonoBehaviour
{
    public float dampTime;

    private Vector3 velocity;

    public Transform target;

    public CameraMovement()
    {
        this.dampTime = 0.3f;
        velocity = Vector3.zero;
    }

    public virtual void Update()
    {
        if (this.target)
        {
            Vector3 viewportPoint = this.camera.WorldToViewportPoint(this.target.position);
            // The world offset from the screen-centre point at the target's depth to the target;
            // adding it centres the target.
            Vector3 offset = this.target.position - this.camera.ViewportToWorldPoint(new Vector3(0.5f, 0.5f, viewportPoint.z));
            Vector3 destination = this.transform.position + offset;
            this.transform.position = Vector3.SmoothDamp(this.transform.position, destination, ref velocity, this.dampTime);
        }
    }
}
