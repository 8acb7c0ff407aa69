/*
 * Drives a friendly character that chases a target with a NavMeshAgent, switches to manual
 * CharacterController jumps when it reaches an off-mesh link, and dies once its health runs out.
 * Each Update picks the target: the TeamDummyRotation target on rotationDummy if there is one, or
 * else the object named "Player". It then measures its own speed for the walk animation and either
 * launches a jump with the agent disabled or adds gravity while airborne. It moves through the
 * controller and hands control back to the agent on landing. OnTriggerEnter takes ZombieFist
 * damage, and Die swaps the body for a ragdoll and counts the death in PlayerPrefs.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class TeamAI : MonoBehaviour
{
    public GameObject rotationDummy;

    public Transform shootTarget;

    public GameObject target;

    public GameObject teamRagdoll;

    private Vector3 velocity;

    private NavMeshAgent navMeshAgent;

    private CharacterController jumpController;

    public GameObject chest;

    private Vector3 previousPosition;

    public float curSpeed;

    public float health = 100f;

    public float jumpSpeed = 13f;

    public float inAirMultiplier = 0.5f;

    public bool jump;

    private bool once;

    public WeaponStats weaponStats;

    public PauseMenu menu;

    public int commonDamageTaken;

    public int damageTaken;

    public int deaths;

    public bool infHealth;

    public float defaultRotation;

    public bool zombieBehind;

    public bool killed;

    /// <summary>
    /// Repeats the field initializer defaults.
    /// </summary>
    public TeamAI()
    {
        this.health = 100f;
        this.jumpSpeed = 13f;
        this.inAirMultiplier = 0.5f;
    }

    public virtual void Start()
    {
        // Needs objects tagged PauseMenu and WeaponStats in the scene, or the GetComponent calls
        // fail.
        this.menu = (PauseMenu) GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu));
        // Stores the quaternion's y component, not an Euler angle.
        this.defaultRotation = this.transform.rotation.y;
        this.jumpController = (CharacterController) this.GetComponent(typeof(CharacterController));
        this.navMeshAgent = (NavMeshAgent) this.GetComponent(typeof(NavMeshAgent));
        this.target = GameObject.Find("Player");
        this.animation.wrapMode = WrapMode.Loop;
        this.weaponStats = (WeaponStats) GameObject.FindWithTag("WeaponStats").GetComponent(typeof(WeaponStats));
    }

    public virtual void Update()
    {
        Vector3 move = Vector3.zero;
        // rotationDummy must carry a TeamDummyRotation, and its target overrides the chase target
        // every frame.
        this.shootTarget = ((TeamDummyRotation) this.rotationDummy.GetComponent(typeof(TeamDummyRotation))).target;
        if (this.shootTarget)
        {
            this.target = this.shootTarget.gameObject;
            if (this.zombieBehind)
            {
                // Adds half a turn about y on each frame that zombieBehind stays set.
                this.transform.rotation = Quaternion.Euler(this.transform.eulerAngles.x, this.transform.eulerAngles.y + 180, this.transform.eulerAngles.z);
            }
        }
        else
        {
            this.target = GameObject.Find("Player");
        }
        if (!this.target)
        {
            this.navMeshAgent.enabled = false;
        }
        if (!(this.transform.rotation.y > 90f))
        {
            if (!(this.transform.rotation.y <= -90f))
            {
                if (Time.timeScale == 0)
                {
                    this.animation["PlayerWalk"].speed = 0;
                }
                else
                {
                    // Walk playback runs at 7/8 of the speed measured on the previous frame, so a
                    // curSpeed of 4 gives 3.5.
                    this.animation["PlayerWalk"].speed = this.curSpeed - this.curSpeed / 8;
                }
            }
        }
        Vector3 movement = this.transform.position - this.previousPosition;
        // Skips the speed update on zero-length frames, such as while paused, to avoid dividing by
        // zero.
        if (Time.deltaTime > 0f)
        {
            this.curSpeed = movement.magnitude / Time.deltaTime;
        }
        this.previousPosition = this.transform.position;
        if (this.jumpController.isGrounded)
        {
            this.animation.Stop("InAir");
            // At an off-mesh link the character jumps under its own control instead of letting the
            // agent cross.
            if (this.navMeshAgent.isOnOffMeshLink)
            {
                this.jump = true;
            }
            if (this.jump)
            {
                // The agent is disabled so it does not compete with CharacterController.Move
                // during the jump.
                this.navMeshAgent.enabled = false;
                // The horizontal launch speed is 5 toward the target, or 2.5 if the target is more
                // than 0.2 lower; a target to the left and 1 unit below gives -2.5. If both x
                // values are equal, velocity.x keeps its previous value.
                if (!(this.target.transform.position.x >= this.transform.position.x))
                {
                    if (!(this.target.transform.position.y >= this.transform.position.y - 0.2f))
                    {
                        this.velocity.x = -2.5f;
                    }
                    else
                    {
                        this.velocity.x = -5f;
                    }
                }
                if (!(this.target.transform.position.x <= this.transform.position.x))
                {
                    if (!(this.target.transform.position.y >= this.transform.position.y - 0.2f))
                    {
                        this.velocity.x = 2.5f;
                    }
                    else
                    {
                        this.velocity.x = 5f;
                    }
                }
                this.velocity.y = this.jumpSpeed;
            }
            else
            {
                this.animation.Stop("InAir");
                this.animation.CrossFade("PlayerWalk");
            }
        }
        else
        {
            this.animation.Stop("PlayerWalk");
            // ClampForever holds the last InAir frame until landing.
            this.animation["InAir"].wrapMode = WrapMode.ClampForever;
            this.animation.CrossFade("InAir", 1);
            this.velocity.y += Physics.gravity.y * Time.deltaTime;
            move.x *= this.inAirMultiplier;
        }
        // With velocity (5,13,0), gravity (0,-9.81,0) and a deltaTime of 0.02, the move is (0.1,
        // 0.0638, 0).
        move += this.velocity;
        move += Physics.gravity;
        move *= Time.deltaTime;
        this.jumpController.Move(move);
        // Runs on every grounded frame, so the jump flag clears, the agent comes back and any
        // leftover velocity is dropped.
        if (this.jumpController.isGrounded)
        {
            this.jump = false;
            this.navMeshAgent.enabled = true;
            this.velocity = Vector3.zero;
        }
        // The destination is only refreshed while the agent is in control.
        if (this.target && !this.jump && this.jumpController.isGrounded)
        {
            this.navMeshAgent.destination = this.target.transform.position;
        }
        if (!(this.health > 0f))
        {
            this.Die();
        }
    }

    public virtual void OnTriggerEnter(Collider trigger)
    {
        if (!this.infHealth)
        {
            // The cast to bool is Unity's null test on the component.
            bool hitByFist = (bool) ((ZombieFist) trigger.GetComponent(typeof(ZombieFist)));
            if (hitByFist)
            {
                this.health -= ((ZombieFist) trigger.GetComponent(typeof(ZombieFist))).damage;
            }
        }
    }

    public virtual void Die()
    {
        // The ragdoll appears 0.1 lower and turned -90 degrees about y.
        UnityEngine.Object.Instantiate(this.teamRagdoll, new Vector3(this.transform.position.x, this.transform.position.y - 0.1f, this.transform.position.z), Quaternion.Euler(this.transform.eulerAngles.x, this.transform.eulerAngles.y - 90, this.transform.eulerAngles.z));
        // A missing key reads as 0, so the first death stores 1; DeathScreen's PlayerPrefs.Save
        // writes it out.
        int teamDeaths = PlayerPrefs.GetInt("TeamDeaths") + 1;
        PlayerPrefs.SetInt("TeamDeaths", teamDeaths);
        UnityEngine.Object.Destroy(this.gameObject);
    }
}
