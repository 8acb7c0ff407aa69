/*
 * Drives one zombie. It chases the player on a NavMesh, and it switches to CharacterController
 * jump physics for off-mesh links, parachute drops and shoves. It takes damage from pistol bullets
 * and explosions. Public flags request effects such as losing a limb, catching fire, fragmentating
 * or dissolving; Update turns each flag into a one-time effect and latches a matching been or lost
 * flag. Every death path ends in Die or DieFall, which spawn a ragdoll, pass state to it, update
 * the shared WeaponStats counters and destroy this object. Start must run first, because it
 * resolves the bones, igniters, parachute and scene objects that the other methods use.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class NormalAI : MonoBehaviour
{
    public GameObject target;
    public GameObject addScore;
    public GameObject zombieRagdoll;
    public GameObject zombieHead;
    public GameObject zombieArm;
    public GameObject zombieLeg;
    public string gamemode;
    /// <summary>
    /// Persistent jump velocity. It is set on the frame a jump starts, gains gravity on each
    /// airborne frame, and is zeroed on landing.
    /// </summary>
    private Vector3 velocity;
    private NavMeshAgent navMeshAgent;
    /// <summary>
    /// One CharacterController moves the zombie during jumps and also answers the grounded checks
    /// that decide when the nav agent is switched back on.
    /// </summary>
    private CharacterController jumpController;
    public GameObject chest;
    /// <summary>
    /// Position from the previous Update, used to measure curSpeed as distance per second.
    /// </summary>
    private Vector3 previousPosition;
    /// <summary>
    /// A measured value rather than a setting: it is recomputed every frame from displacement and
    /// drives the walk animation speed.
    /// </summary>
    public float curSpeed;
    public float health = 100;
    public float jumpSpeed = 13.0f;
    public bool jump = false;
    public float inAirMultiplier = 0.5f;
    public bool paraDropped = false;
    private bool once = false;
    public WeaponStats weaponStats;
    public PauseMenu menu;
    public bool hitKill;
    /// <summary>
    /// Snapshot of WeaponStats.normalDeaths taken in Start; later deaths change WeaponStats
    /// directly, not this copy.
    /// </summary>
    public int deaths;
    // Limbs
    public Transform head;
    public Transform armLeft;
    public Transform armRight;
    public Transform legLeft;
    public Transform legRight;
    /// <summary>
    /// Each loseX flag requests removal of that limb and keeps blood spawning at it. The matching
    /// lostX flag records that the removal has been carried out, so Update performs it only once.
    /// </summary>
    public bool loseHead;
    public bool loseArmLeft;
    public bool loseArmRight;
    public bool loseLegLeft;
    public bool loseLegRight;
    /// <summary>
    /// ExplosionDismemberment can set a lostX flag without its loseX flag. That spawns the loose
    /// limb but skips bone hiding, clothing and blood. Die treats either flag as a missing ragdoll
    /// limb.
    /// </summary>
    public bool lostHead;
    public bool lostArmLeft;
    public bool lostArmRight;
    public bool lostLegLeft;
    public bool lostLegRight;
    // Clothing
    public NormalLimbClothing limbClothing;
    /// <summary>
    /// Request and latch pairs, such as setOnFire and beenSetOnFire, let a request flag stay true
    /// while its effect starts only once.
    /// </summary>
    public bool setOnFire;
    public bool beenSetOnFire = false;
    public Igniter burn1;
    public Igniter burn2;
    public Igniter burn3;
    // Takedown
    public bool fragmentate;
    public bool beenFragmentated;
    public bool dissolve;
    public bool beenDissolved;
    // Parachute
    public Transform para;
    /// <summary>
    /// Head, Chest or Legs picks the ragdoll knockBack string in Die; any other value leaves
    /// knockBack untouched.
    /// </summary>
    public string whatToKnock;
    // Chest shenanigans
    public bool usingChest;
    public string chestColor;
    public string chestAttribute;
    public bool usingLegs;
    public string legsColor;
    public string legsAttribute;
    public bool usingFeet;
    public string feetColor;
    public string feetAttribute;
    public GameObject disHead;
    public GameObject arm;
    public GameObject leg;
    public GameObject blood;
    /// <summary>
    /// While true, the next jump uses a fixed sideways speed of -3 or 3 from shoveDirection instead
    /// of steering toward the target; it is cleared on landing.
    /// </summary>
    public bool shoveOverride;
    public string shoveDirection;
    public GameObject points;
    public Vector3 screenPos;
    /// <summary>
    /// Stays true until the first explosion hit. Once false, it blocks further dismemberment and
    /// tells Die and DieFall to lower the exploded counter.
    /// </summary>
    public bool expOnce = true;
    public AudioClip hit1;
    public AudioClip hit2;
    /// <summary>
    /// Guards Die and DieFall so that the ragdoll, score and stats happen once, even when several
    /// death paths run in one frame before Destroy takes effect.
    /// </summary>
    public bool killed = false;

    // Use this for initialization
    void Start()
    {
        // Child paths are fixed. If the hierarchy differs, Find returns null and the GetComponent
        // call throws.
        burn1 = transform.Find("Burning/Flames1").GetComponent<Igniter>();
        burn2 = transform.Find("Burning/Flames2").GetComponent<Igniter>();
        burn3 = transform.Find("Burning/Flames3").GetComponent<Igniter>();

        // Read once; only the value Points enables the score popups.
        gamemode = PlayerPrefs.GetString("Gamemode");

        head = transform.Find("Character/MiddleSpine/Chest/Head");
        armLeft = transform.Find("Character/MiddleSpine/Chest/LeftArm");
        armRight = transform.Find("Character/MiddleSpine/Chest/RightArm");
        legLeft = transform.Find("Character/MiddleSpine/LeftHips");
        legRight = transform.Find("Character/MiddleSpine/RightHips");

        // These scene objects are found by tag, and the player by the name Player, so each must
        // exist when the zombie spawns.
        menu = GameObject.FindWithTag("PauseMenu").GetComponent<PauseMenu>();
        jumpController = GetComponent<CharacterController>();
        navMeshAgent = GetComponent<NavMeshAgent>();

        para = transform.Find("Parachute");
        para.gameObject.SetActiveRecursively(false);

        target = GameObject.Find("Player");

        animation.wrapMode = WrapMode.Loop;
        weaponStats = GameObject.FindWithTag("WeaponStats").GetComponent<WeaponStats>();
        deaths = weaponStats.normalDeaths;

        // Calls LimbParticles at once and then every 0.7 seconds for the life of the object, so
        // removed limbs keep bleeding.
        InvokeRepeating("LimbParticles", 0f, 0.7f);

        // paraDropped must already be set when Start runs. While jump is true, no nav destination
        // is set; landing clears jump and hides the parachute again.
        if (paraDropped)
        {
            jump = true;
            para.gameObject.SetActiveRecursively(true);
        }
        else
        {
            para.gameObject.SetActiveRecursively(false);
        }
    }

    // Blood particles
    void LimbParticles()
    {
        // Spawns one blood effect at each limb whose lose flag is set, using the body's rotation;
        // with no flags set it spawns nothing.
        if (loseHead)
        {
            Instantiate(blood, head.transform.position, transform.rotation);
        }

        if (loseArmLeft)
        {
            Instantiate(blood, armLeft.transform.position, transform.rotation);
        }

        if (loseArmRight)
        {
            Instantiate(blood, armRight.transform.position, transform.rotation);
        }

        if (loseLegLeft)
        {
            Instantiate(blood, legLeft.transform.position, transform.rotation);
        }

        if (loseLegRight)
        {
            Instantiate(blood, legRight.transform.position, transform.rotation);
        }
    }

    // Killed with a grenade
    void ExplosionDismemberment()
    {
        // Spawns a loose piece for each limb not already lost and then marks it lost, so a limb
        // removed earlier by Update is not spawned twice. Bones are not hidden here;
        // OnTriggerEnter calls Die one frame later.
        if (!lostHead)
        {
            disHead = (GameObject)Instantiate(zombieHead, head.transform.position, head.transform.rotation);
            lostHead = true;
        }

        if (!lostArmLeft)
        {
            arm = (GameObject)Instantiate(zombieArm, armLeft.transform.position, armLeft.transform.rotation);
            lostArmLeft = true;
        }

        if (!lostArmRight)
        {
            arm = (GameObject)Instantiate(zombieArm, armRight.transform.position, armRight.transform.rotation);
            lostArmRight = true;
        }

        if (!lostLegLeft)
        {
            leg = (GameObject)Instantiate(zombieLeg, legLeft.transform.position, legLeft.transform.rotation);
            lostLegLeft = true;
        }

        if (!lostLegRight)
        {
            leg = (GameObject)Instantiate(zombieLeg, legRight.transform.position, legRight.transform.rotation);
            lostLegRight = true;
        }
    }

    // Spontaneous combustion
    IEnumerator ActivateBurn()
    {
        // Lights all three flame emitters, waits 1.5 seconds, then calls Die. If another death
        // path destroys the object first, the coroutine ends with it.
        burn1.Ignite();
        burn2.Ignite();
        burn3.Ignite();
        yield return new WaitForSeconds(1.5f);
        Die();
    }

    // Die under heavy blows
    void Fragmentate()
    {
        // Marks every limb for removal before dying, so Die gives the ragdoll no limbs. The
        // limb-loss steps later in the same Update still run before the deferred Destroy, so the
        // loose pieces are spawned as well.
        loseHead = true;
        loseArmLeft = true;
        loseArmRight = true;
        loseLegLeft = true;
        loseLegRight = true;
        Die();
    }

    void ShoveOff()
    {
        // Queues a sideways jump away from the target: a target to the right throws the zombie
        // left, otherwise right. The roll runs from 0 to 3: 3 plays hit1, 0 or 1 plays hit2, and 2
        // plays nothing. Sounds play only on the left-shove side.
        shoveOverride = true;

        if(target.transform.position.x > transform.position.x)
        {
            shoveDirection = "Left";
            int roll = UnityEngine.Random.Range(0, 4);
            if (roll >= 3)
            {
                audio.PlayOneShot(hit1);
            }
            if (roll < 2)
            {
                audio.PlayOneShot(hit2);
            }
        }
        else
        {
            shoveDirection = "Right";
        }

        // Consumed on the next grounded Update, which reads shoveOverride to pick velocity.x.
        jump = true;
    }

    // Update is called once per frame
    void Update()
    {
        // The one-shot death triggers are checked first; each runs once thanks to its been flag.
        if (dissolve && !beenDissolved)
        {
            Die();
            beenDissolved = true;
        }
        if (fragmentate && !beenFragmentated)
        {
            Fragmentate();
            beenFragmentated = true;
        }
        if (setOnFire && !beenSetOnFire)
        {
            // The burn death comes 1.5 seconds later, so the burning counter rises now, and Die
            // lowers it again because beenSetOnFire is true.
            StartCoroutine(ActivateBurn());
            if (gamemode == "Points")
            {
                // The popup is created at the origin and given the zombie's screen position; every
                // score popup below uses the same pattern.
                points = (GameObject)Instantiate(addScore, Vector3.zero, transform.rotation);
                screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
                points.GetComponent<AddingScore>().zomPos = new Vector2(screenPos.x, screenPos.y);
                points.GetComponent<AddingScore>().thisScore = 15;
            }
            weaponStats.mostBurning = weaponStats.mostBurning + 1;
            weaponStats.HowManyBurning();
            beenSetOnFire = true;
        }
        // Hides the head bone by scaling it to zero, spawns a loose head, scores 15 in Points
        // mode, and schedules death six seconds later through HeadDie.
        if (loseHead && !lostHead)
        {
            head.localScale = Vector3.zero;
            disHead = (GameObject)Instantiate(zombieHead, head.transform.position, head.transform.rotation);
            if (gamemode == "Points")
            {
                points = (GameObject)Instantiate(addScore, Vector3.zero, transform.rotation);
                screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
                points.GetComponent<AddingScore>().zomPos = new Vector2(screenPos.x, screenPos.y);
                points.GetComponent<AddingScore>().thisScore = 15;
            }
            StartCoroutine(HeadDie());
            // Gives blood on the frame of the loss instead of waiting up to 0.7 seconds for the
            // repeating call.
            LimbParticles();
            lostHead = true;
        }
        if (loseArmLeft && !lostArmLeft)
        {
            // Sleeve pieces detach only when a chest garment with sleeves is worn. Each piece gets
            // a collider and rigidbody so it falls, is unparented so it leaves the hidden arm, and
            // is destroyed after 4 seconds; Long sleeves also drop the elbow piece.
            if (usingChest && chestAttribute != "NoSleeves")
            {
                limbClothing.clothLeftArm.AddComponent<BoxCollider>();
                limbClothing.clothLeftArm.AddComponent<Rigidbody>();
                if (chestAttribute == "Long")
                {
                    limbClothing.clothLeftElbow.AddComponent<BoxCollider>();
                    limbClothing.clothLeftElbow.AddComponent<Rigidbody>();
                }

                limbClothing.clothLeftArm.transform.parent = null;
                if (chestAttribute == "Long")
                {
                    limbClothing.clothLeftElbow.transform.parent = null;
                    Destroy(limbClothing.clothLeftElbow, 4);
                }
                Destroy(limbClothing.clothLeftArm, 4);
            }

            armLeft.localScale = Vector3.zero;
            arm = (GameObject)Instantiate(zombieArm, armLeft.transform.position, armLeft.transform.rotation);
            if (gamemode == "Points")
            {
                points = (GameObject)Instantiate(addScore, Vector3.zero, transform.rotation);
                screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
                points.GetComponent<AddingScore>().zomPos = new Vector2(screenPos.x, screenPos.y);
                // The second arm scores 20 and the first scores 10; for example, with the right
                // arm already gone, removing the left arm gives 20.
                if (lostArmRight)
                {
                    points.GetComponent<AddingScore>().thisScore = 20;
                }
                else
                {
                    points.GetComponent<AddingScore>().thisScore = 10;
                }
            }
            LimbParticles();
            lostArmLeft = true;
        }
        // Mirrors the left-arm block with the right-side pieces and the same 10 or 20 scoring.
        if (loseArmRight && !lostArmRight)
        {
            if (usingChest && chestAttribute != "NoSleeves")
            {
                limbClothing.clothRightArm.AddComponent<BoxCollider>();
                limbClothing.clothRightArm.AddComponent<Rigidbody>();
                if (chestAttribute == "Long")
                {
                    limbClothing.clothRightElbow.AddComponent<BoxCollider>();
                    limbClothing.clothRightElbow.AddComponent<Rigidbody>();
                }

                limbClothing.clothRightArm.transform.parent = null;
                if (chestAttribute == "Long")
                {
                    limbClothing.clothRightElbow.transform.parent = null;
                    Destroy(limbClothing.clothRightElbow, 4);
                }
                Destroy(limbClothing.clothRightArm, 4);
            }

            armRight.localScale = Vector3.zero;
            arm = (GameObject)Instantiate(zombieArm, armRight.transform.position, armRight.transform.rotation);
            if (gamemode == "Points")
            {
                points = (GameObject)Instantiate(addScore, Vector3.zero, transform.rotation);
                screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
                points.GetComponent<AddingScore>().zomPos = new Vector2(screenPos.x, screenPos.y);
                if (lostArmLeft)
                {
                    points.GetComponent<AddingScore>().thisScore = 20;
                }
                else
                {
                    points.GetComponent<AddingScore>().thisScore = 10;
                }
            }
            LimbParticles();
            lostArmRight = true;
        }
        if (loseLegLeft && !lostLegLeft)
        {
            // Any legs garment drops its hips piece; Long also drops the knee piece, detached and
            // timed like the sleeves.
            if (usingLegs)
            {
                limbClothing.clothLeftHips.AddComponent<BoxCollider>();
                limbClothing.clothLeftHips.AddComponent<Rigidbody>();

                if (legsAttribute == "Long")
                {
                    limbClothing.clothLeftKnee.AddComponent<BoxCollider>();
                    limbClothing.clothLeftKnee.AddComponent<Rigidbody>();
                }

                limbClothing.clothLeftHips.transform.parent = null;
                if (legsAttribute == "Long")
                {
                    limbClothing.clothLeftKnee.transform.parent = null;
                    Destroy(limbClothing.clothLeftKnee, 4);
                }
                Destroy(limbClothing.clothLeftHips, 4);
            }


            // For OverAnkles, the upper piece is reparented under the loose foot, so it falls with
            // the foot and is destroyed along with it after 4 seconds.
            if (usingFeet)
            {
                limbClothing.clothLeftFoot.AddComponent<BoxCollider>();
                limbClothing.clothLeftFoot.AddComponent<Rigidbody>();
                if (feetAttribute == "OverAnkles")
                {
                    limbClothing.clothLeftFootUp.AddComponent<BoxCollider>();
                    limbClothing.clothLeftFootUp.AddComponent<Rigidbody>();
                }

                limbClothing.clothLeftFoot.transform.parent = null;
                if (feetAttribute == "OverAnkles")
                    limbClothing.clothLeftFootUp.transform.parent = limbClothing.clothLeftFoot.transform;
                Destroy(limbClothing.clothLeftFoot, 4);
            }

            legLeft.localScale = Vector3.zero;
            leg = (GameObject)Instantiate(zombieLeg, legLeft.transform.position, legLeft.transform.rotation);
            if (gamemode == "Points")
            {
                points = (GameObject)Instantiate(addScore, Vector3.zero, transform.rotation);
                screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
                points.GetComponent<AddingScore>().zomPos = new Vector2(screenPos.x, screenPos.y);
                // Each leg scores a flat 10, whatever happened to the other leg.
                points.GetComponent<AddingScore>().thisScore = 10;
            }
            LimbParticles();
            lostLegLeft = true;
        }
        // Mirrors the left-leg block for the right side.
        if (loseLegRight && !lostLegRight)
        {
            if (usingLegs)
            {
                limbClothing.clothRightHips.AddComponent<BoxCollider>();
                limbClothing.clothRightHips.AddComponent<Rigidbody>();

                if (legsAttribute == "Long")
                {
                    limbClothing.clothRightKnee.AddComponent<BoxCollider>();
                    limbClothing.clothRightKnee.AddComponent<Rigidbody>();
                }

                limbClothing.clothRightHips.transform.parent = null;
                if (legsAttribute == "Long")
                {
                    limbClothing.clothRightKnee.transform.parent = null;
                    Destroy(limbClothing.clothRightKnee, 4);
                }
                Destroy(limbClothing.clothRightHips, 4);
            }

            if (usingFeet)
            {
                limbClothing.clothRightFoot.AddComponent<BoxCollider>();
                limbClothing.clothRightFoot.AddComponent<Rigidbody>();
                if (feetAttribute == "OverAnkles")
                {
                    limbClothing.clothRightFootUp.AddComponent<BoxCollider>();
                    limbClothing.clothRightFootUp.AddComponent<Rigidbody>();
                }
                
                limbClothing.clothRightFoot.transform.parent = null;
                if (feetAttribute == "OverAnkles")
                    limbClothing.clothRightFootUp.transform.parent = limbClothing.clothRightFoot.transform;
                Destroy(limbClothing.clothRightFoot, 4);
            }

            legRight.localScale = Vector3.zero;
            leg = (GameObject)Instantiate(zombieLeg, legRight.transform.position, legRight.transform.rotation);
            if (gamemode == "Points")
            {
                points = (GameObject)Instantiate(addScore, Vector3.zero, transform.rotation);
                screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
                points.GetComponent<AddingScore>().zomPos = new Vector2(screenPos.x, screenPos.y);
                points.GetComponent<AddingScore>().thisScore = 10;
            }
            LimbParticles();
            lostLegRight = true;
        }

        // Re-read every frame, so a change in the pause menu applies to living zombies;
        // OnCollisionEnter acts on it.
        hitKill = menu.oneHitKill;

        Vector3 moveDirection = Vector3.zero;

        // With no target or no path the agent is switched off; the landing step below switches it
        // back on each grounded frame.
        if (target == null || !navMeshAgent.hasPath)
        {
            navMeshAgent.enabled = false;
        }

        if (transform.rotation.y <= 90)
        {
            if (transform.rotation.y > -90)
            {
                // Paused time freezes the walk cycle; otherwise it plays at seven eighths of the
                // speed measured on the previous frame, so curSpeed 4 gives 3.5.
                if (Time.timeScale == 0)
                {
                    animation["ZombieWalk"].speed = 0;
                }
                else
                {
                    animation["ZombieWalk"].speed = (curSpeed - (curSpeed / 8));
                }
            }
        }

        // Speed is displacement divided by frame time; the deltaTime check skips the division
        // while paused and keeps the last value.
        Vector3 curMovement = transform.position - previousPosition;
        if (Time.deltaTime > 0)
            curSpeed = curMovement.magnitude / Time.deltaTime;
        previousPosition = transform.position;

        // Grounded frames either launch a jump or keep walking; airborne frames play InAir and add
        // gravity into velocity.
        if (jumpController.isGrounded)
        {
            animation.Stop("InAir");

            // An off-mesh link is crossed as a jump: the agent is disabled and the controller
            // carries the zombie across.
            if (navMeshAgent.isOnOffMeshLink)
            {
                jump = true;
            }
            if (jump)
            {
                // Calculate the velocity for the jump
                navMeshAgent.enabled = false;

                // Heads toward the target at 5 units per second, or 2.5 when the target is more
                // than 0.2 lower. With the zombie at y 3, a target at 2.9 gives 5 and one at 2.7
                // gives 2.5. An equal x leaves velocity.x as it was.
                if (!shoveOverride)
                {
                    if (target.transform.position.x < transform.position.x)
                    {
                        // Target is to the left

                        if (target.transform.position.y < transform.position.y - 0.2f)
                        {
                            // Target is lower than zombie
                            velocity.x = -2.5f;
                        }
                        else
                        {
                            // Equal height
                            velocity.x = -5;
                        }
                    }

                    if (target.transform.position.x > transform.position.x)
                    {
                        // Target is to the right

                        if (target.transform.position.y < transform.position.y - 0.2f)
                        {
                            // Target is lower than zombie
                            velocity.x = 2.5f;
                        }
                        else
                        {
                            // Equal height
                            velocity.x = 5;
                        }
                    }
                }
                else
                {
                    if (shoveDirection == "Left")
                    {
                        velocity.x = -3;
                    }
                    if (shoveDirection == "Right")
                    {
                        velocity.x = 3;
                    }
                }
                
                // Upward launch speed; the airborne branch subtracts gravity from it every frame
                // until landing resets velocity.
                velocity.y = jumpSpeed;


            }
            else
            {
                animation.Stop("InAir");
                animation.CrossFade("ZombieWalk");
            }
        }
        else
        {
            // ClampForever holds the last InAir frame during long falls; the cross-fade takes one
            // second.
            animation.Stop("ZombieWalk");
            animation["InAir"].wrapMode = WrapMode.ClampForever;
            animation.CrossFade("InAir", 1);
            // Apply gravity
            velocity.y += Physics.gravity.y * Time.deltaTime;

            moveDirection.x *= inAirMultiplier;
        }

        // Apply the velocity
        moveDirection += velocity;

        // Apply the gravity
        moveDirection += Physics.gravity;

        // Make the movement frame rate independant
        moveDirection *= Time.deltaTime;

        // Move the controller
        jumpController.Move(moveDirection);

        // Checked after Move, so a jump that has just left the ground keeps its velocity. The
        // constant Physics.gravity added before Move presses the walking controller down. With
        // gravity at -9.81, a jump frame moves by (5, 3.19, 0) times deltaTime. On landing, jump
        // and shove state are cleared, the parachute is hidden, the agent resumes and velocity is
        // zeroed.
        if (jumpController.isGrounded)
        {
            jump = false;
            if (paraDropped)
            {
                para.gameObject.SetActiveRecursively(false);
                paraDropped = false;
            }
            if (shoveOverride)
                shoveOverride = false;
            navMeshAgent.enabled = true;
            velocity = Vector3.zero;
        }

        // A destination is set only while walking on the ground, since the agent is off during
        // jumps.
        if (target != null)
        {
            if(!jump)
            {
                if(jumpController.isGrounded)
                {
                    navMeshAgent.destination = target.transform.position;
                }
            }
        }

        RaycastHit hit = new RaycastHit();
        // A one-unit forward ray reports a player directly ahead to the chest component, except
        // while paused.
        if (Physics.Raycast(transform.position, transform.forward, out hit, 1))
        {
            if (hit.collider.gameObject.tag == "Player" && Time.timeScale != 0)
            {
                chest.GetComponent<ZombieChest>().PlayerInfront();
            }
        }

        // Die if health is at zero or lower.
        if (health <= 0)
        {
            Die();
        }

        // Falling below y -20 calls DieFall instead of Die.
        if (transform.position.y <= -20)
        {
            DieFall();
        }
    }

    void OnCollisionEnter(Collision collision)
    {
        // Only pistol bullets cause damage. The damage is subtracted from health and added,
        // truncated to an int, to the saved NormalDamageTaken total, so 12.7 adds 12.
        if (collision.gameObject.tag == "BulletPistol")
        {
            float bulletDamage = ((PistolBullet)collision.gameObject.GetComponent(typeof(PistolBullet))).damage;
            health -= bulletDamage;
            PlayerPrefs.SetInt("NormalDamageTaken", PlayerPrefs.GetInt("NormalDamageTaken") + (int)bulletDamage);
            int roll;

            // Each hit nudges the zombie 0.1 units along x away from the player; the ShoveOff
            // sound roll plays only when the player is to the right.
            if (target.transform.position.x > transform.position.x)
            {
                Vector3 pushed = transform.position;
                pushed.x -= 0.1f;
                transform.position = pushed;
                roll = UnityEngine.Random.Range(0, 4);
                if (roll >= 3)
                {
                    audio.PlayOneShot(hit1);
                }
                if (roll < 2)
                {
                    audio.PlayOneShot(hit2);
                }
            }
            else
            {
                Vector3 pushedBack = transform.position;
                pushedBack.x += 0.1f;
                transform.position = pushedBack;
            }
            
            // With one-hit-kill on, any pistol hit kills at once, whatever health remains.
            if (hitKill)
            {
                Die();
            }
        }
    }

    // Die to explosions
    IEnumerator OnTriggerEnter(Collider trigger)
    {
        // Unity runs this handler as a coroutine. The first explosion dismembers and counts the
        // zombie once; each explosion contact then waits one frame and calls Die, which does its
        // work only the first time.
        if (trigger.gameObject.tag == "Explosion")
        {
            if (expOnce)
            {
                ExplosionDismemberment();
                weaponStats.mostExploded = weaponStats.mostExploded + 1;
                weaponStats.HowManyExploded();
                expOnce = false;
            }
            yield return null;
            Die();
        }
    }

    // Die from Headshot after 6 seconds
    IEnumerator HeadDie()
    {
        // A headless zombie keeps acting for six seconds; if another death path destroys it first,
        // this wait ends with it.
        yield return new WaitForSeconds(6);
        Die();
    }

    public void Die()
    {
        // Declared outside the guard: the body is destroyed on every call, while the ragdoll,
        // score and stats run only while killed is false.
        GameObject corpse = null;
        RagdollPerformance ragdoll = null;
        if (!killed)
        {
            corpse = (GameObject)Instantiate(zombieRagdoll, transform.position, transform.rotation);
            ragdoll = corpse.GetComponent<RagdollPerformance>();

            // Either flag counts: lose covers a limb requested but not yet processed, and lost
            // covers one already removed or blown off.
            if (lostHead || loseHead)
                ragdoll.hasHead = false;

            if (lostArmLeft || loseArmLeft)
                ragdoll.hasArmLeft = false;

            if (lostArmRight || loseArmRight)
                ragdoll.hasArmRight = false;

            if (lostLegLeft || loseLegLeft)
                ragdoll.hasLegLeft = false;

            if (lostLegRight || loseLegRight)
                ragdoll.hasLegRight = false;

            if (beenSetOnFire)
                ragdoll.ignite = true;

            if (dissolve)
                ragdoll.dissolve = true;

            // Knockback goes away from the player: a player left of the zombie yields the Right
            // variants, so Chest gives ChestRight.
            if (target.transform.position.x < transform.position.x)
            {
                if (whatToKnock == "Head")
                    ragdoll.knockBack = "HeadRight";

                if (whatToKnock == "Chest")
                    ragdoll.knockBack = "ChestRight";

                if (whatToKnock == "Legs")
                    ragdoll.knockBack = "LegsRight";
            }
            else
            {
                if (whatToKnock == "Head")
                    ragdoll.knockBack = "HeadLeft";

                if (whatToKnock == "Chest")
                    ragdoll.knockBack = "ChestLeft";

                if (whatToKnock == "Legs")
                    ragdoll.knockBack = "LegsLeft";
            }

            // Clothing slots carry over to the ragdoll, and unused slots are set false explicitly.
            if (usingChest)
            {
                ragdoll.usingChest = true;
                ragdoll.chestColor = chestColor;
                ragdoll.chestAttribute = chestAttribute;
            }
            else
            {
                ragdoll.usingChest = false;
            }

            if (usingLegs)
            {
                ragdoll.usingLegs = true;
                ragdoll.legsColor = legsColor;
                ragdoll.legsAttribute = legsAttribute;
            }
            else
            {
                ragdoll.usingLegs = false;
            }

            if (usingFeet)
            {
                ragdoll.usingFeet = true;
                ragdoll.feetColor = feetColor;
                ragdoll.feetAttribute = feetAttribute;
            }
            else
            {
                ragdoll.usingFeet = false;
            }

            if (jumpController.isGrounded)
            {
                ragdoll.diedInAir = false;
            }
            else
            {
                ragdoll.diedInAir = true;
            }

            // A kill scores 100 in Points mode.
            if (gamemode == "Points")
            {
                points = (GameObject)Instantiate(addScore, Vector3.zero, transform.rotation);
                screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
                points.GetComponent<AddingScore>().zomPos = new Vector2(screenPos.x, screenPos.y);
                points.GetComponent<AddingScore>().thisScore = 100;
            }

            // Rolls back the counters raised when this zombie caught fire or was first exploded;
            // both refresh calls run even when nothing changed.
            if (beenSetOnFire)
                weaponStats.mostBurning = weaponStats.mostBurning - 1;
            weaponStats.HowManyBurning();
            if (!expOnce)
                weaponStats.mostExploded = weaponStats.mostExploded - 1;
            weaponStats.HowManyExploded();

            // Saves the kill, increments normalDeaths and saves the zombie death.
            weaponStats.SaveKill();
            weaponStats.normalDeaths = weaponStats.normalDeaths + 1;
            weaponStats.SaveZombieDeath();

            killed = true;
        }

        // Runs on every call, so calls after the first only repeat the destroy request.
        Destroy(gameObject);
    }

    public void DieFall()
    {
        // Uses the same guard and counter rollback as Die, but the ragdoll keeps its own limb,
        // clothing and knockback settings, and there is no kill save and no score popup.
        if (!killed)
        {
            GameObject corpse = (GameObject)Instantiate(zombieRagdoll, transform.position, transform.rotation);
            if (beenSetOnFire)
                weaponStats.mostBurning = weaponStats.mostBurning - 1;
            weaponStats.HowManyBurning();
            if (!expOnce)
                weaponStats.mostExploded = weaponStats.mostExploded - 1;
            weaponStats.HowManyExploded();

            weaponStats.normalDeaths = weaponStats.normalDeaths + 1;
            weaponStats.SaveZombieDeath();

            killed = true;
        }

        Destroy(gameObject);
    }
}
