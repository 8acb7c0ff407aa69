/*
 * Walks the zombie sideways toward the player with a CharacterController and jumps over obstacles.
 * Each Update casts rays that decide whether to jump, then picks the walk direction and facing
 * from the player's x. It plays the walk or in-air animation, launches the jump while grounded and
 * adds gravity while airborne. After moving it clears velocity and the jump flag once grounded, so
 * a requested jump waits until the character stands on ground.
 */
using System;
using UnityEngine;

[Serializable]
public class ZombieAI : MonoBehaviour
{
    public GameObject player;

    public float moveSpeed = 4f;

    public float inAirMultiplier = 0.25f;

    public float jumpSpeed = 13f;

    private CharacterController character;

    private Vector3 velocity;

    private bool jump;

    public ZombieAI()
    {
        this.moveSpeed = 4f;
        this.inAirMultiplier = 0.25f;
        this.jumpSpeed = 13f;
    }

    public virtual void Start()
    {
        this.animation.wrapMode = WrapMode.Loop;
        this.character = (CharacterController) this.GetComponent(typeof(CharacterController));
    }

    public virtual void Update()
    {
        bool groundBelow = true;
        RaycastHit raycastHit = default(RaycastHit);
        // All rays start at z 0 from the bottom of the body, which is taken as half of
        // localScale.y below the centre.
        if (Physics.Raycast(new Vector3(this.transform.position.x - 0.1f, this.transform.position.y - this.transform.localScale.y / 2, 0), -Vector2.up, out raycastHit, 3))
        {
            groundBelow = true;
        }
        else
        {
            groundBelow = false;
        }
        bool obstacleAhead = false;
        RaycastHit raycastHit2 = default(RaycastHit);
        // Vector3.forward is world +z, probed to 2 units.
        if (Physics.Raycast(new Vector3(this.transform.position.x, this.transform.position.y - this.transform.localScale.y / 2, 0), Vector3.forward, out raycastHit2, 2))
        {
            obstacleAhead = true;
            print("sometin");
        }
        else
        {
            obstacleAhead = false;
            print("go");
        }
        if (obstacleAhead)
        {
            RaycastHit raycastHit3 = default(RaycastHit);
            // Jumps only if a 1-unit +x ray from lower on the body is clear; with a scale y of 2
            // its origin is y - 1/3 + 0.1.
            if (!Physics.Raycast(new Vector3(this.transform.position.x, this.transform.position.y - this.transform.localScale.y / 2 / 3 + 0.1f, 0), Vector3.right, out raycastHit3, 1))
            {
                this.jump = true;
            }
        }
        Vector3 move = Vector3.zero;
        // Within 0.5 of the player's x, move stays zero and the facing is kept; otherwise the
        // speed is moveSpeed * 0.2, which is 0.8 by default.
        if (!(this.player.transform.position.x >= this.transform.position.x - 0.5f))
        {
            this.transform.rotation = Quaternion.Euler(this.transform.eulerAngles.x, 0, this.transform.eulerAngles.z);
            move = Vector3.right * -this.moveSpeed * 0.2f;
        }
        if (!(this.player.transform.position.x <= this.transform.position.x + 0.5f))
        {
            this.transform.rotation = Quaternion.Euler(this.transform.eulerAngles.x, 180, this.transform.eulerAngles.z);
            move = Vector3.right * this.moveSpeed * 0.2f;
        }
        if (this.character.isGrounded)
        {
            this.animation.Stop("InAir");
            this.animation.CrossFade("ZombieWalk");
            if (this.jump)
            {
                // The jump keeps the controller's current velocity and replaces its y with
                // jumpSpeed.
                this.velocity = this.character.velocity;
                this.velocity.y = this.jumpSpeed;
            }
        }
        else
        {
            this.animation.Stop("ZombieWalk");
            this.animation["InAir"].wrapMode = WrapMode.ClampForever;
            this.animation.CrossFade("InAir");
            this.velocity.y += Physics.gravity.y * Time.deltaTime;
            // Air control scales the walk, so 0.8 becomes 0.2.
            move.x *= this.inAirMultiplier;
        }
        move += this.velocity;
        move += Physics.gravity;
        move *= Time.deltaTime;
        this.character.Move(move);
        if (this.character.isGrounded)
        {
            this.velocity = Vector3.zero;
            this.jump = false;
        }
    }
}
