using System;
using UnityEngine;

// The teammate's aim: turns toward the nearest zombie within range and keeps it in target,
// or none when no zombie is near.
[Serializable]
public class TeamDummyRotation : MonoBehaviour
{
    public Transform target;

    public float range = 10;

    public virtual void Update()
    {
        this.target = null;
        // Starting at range keeps farther zombies out. With <=, a zombie exactly at range still
        // counts, and on a tie the one found later wins.
        float nearest = this.range;
        foreach (GameObject zombie in GameObject.FindGameObjectsWithTag("Zombie"))
        {
            float distance = Vector3.Distance(zombie.transform.position, this.transform.position);
            if (distance <= nearest)
            {
                nearest = distance;
                this.target = zombie.transform;
            }
        }
        if (this.target)
        {
            this.transform.LookAt(this.target);
        }
    }
}
