using System;
using UnityEngine;

// The teammate's chest: while TeamCheckFront sees a zombie in front, it fires its bullet
// prefab at a steady rate, the damage in the clone's name as Pistol's Shoot does.
[Serializable]
public class TeamChest : MonoBehaviour
{
    public bool zombieInFront;

    public GameObject bullet;

    public Transform end;

    public AudioClip fireSound;

    public float damage = 20;

    public float shootRate = 0.3f;

    private float nextShot;

    public virtual void Update()
    {
        if (this.zombieInFront && Time.time >= this.nextShot)
        {
            this.nextShot = Time.time + this.shootRate;
            GameObject clone = (GameObject) UnityEngine.Object.Instantiate(this.bullet, this.end.position, this.end.rotation);
            clone.name = this.damage.ToString();
            this.audio.PlayOneShot(this.fireSound);
        }
    }
}
