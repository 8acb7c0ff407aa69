/*
 * Drives one heavy zombie: it steers by NavMeshAgent toward the player, switches to manual
 * CharacterController motion for jumps, shoves and parachute drops, and replaces itself with a
 * ragdoll on death. Damage arrives through collisions, explosion triggers and public flags that
 * other code sets; Update turns each request flag into a one-time effect. Each effect spawns
 * severed parts, blood and clothing debris, and in "Points" mode score popups. Every death path
 * ends in Die or DieFall, which pass the body's state to the ragdoll, update the shared
 * WeaponStats counters and destroy this object.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class HeavyAI : MonoBehaviour
{
	public GameObject target;

	public GameObject addScore;

	public GameObject zombieRagdoll;

	public GameObject zombieHead;

	public GameObject zombieArm;

	public GameObject zombieLeg;

	public string gamemode;

	/// <summary>
	/// Manual jump and shove velocity; it persists between frames while airborne and is zeroed on
	/// landing.
	/// </summary>
	private Vector3 velocity;

	private NavMeshAgent navMeshAgent;

	private CharacterController jumpController;

	public GameObject chest;

	/// <summary>
	/// Position from the previous Update, used to measure actual speed as distance over frame time.
	/// </summary>
	private Vector3 previousPosition;

	public float curSpeed;

	public float health;

	public float jumpSpeed;

	public bool jump;

	public float inAirMultiplier;

	public bool paraDropped;

	public bool charge;

	public int chargeSpeedMultiplayer;

	public float defaultSpeed;

	private bool once;

	public WeaponStats weaponStats;

	public PauseMenu menu;

	public bool hitKill;

	public int deaths;

	public bool canHitSound;

	public Transform head;

	public Transform armLeft;

	public Transform armRight;

	public Transform legLeft;

	public Transform legRight;

	/// <summary>
	/// The lose flags are requests set from outside; Update acts on each one once, and
	/// LimbParticles keeps bleeding from every limb whose flag is set.
	/// </summary>
	public bool loseHead;

	public bool loseArmLeft;

	public bool loseArmRight;

	public bool loseLegLeft;

	public bool loseLegRight;

	/// <summary>
	/// The lost flags mark a limb as already removed, so its severed part and points are never
	/// produced twice; ExplosionDismemberment sets them directly without going through Update.
	/// </summary>
	public bool lostHead;

	public bool lostArmLeft;

	public bool lostArmRight;

	public bool lostLegLeft;

	public bool lostLegRight;

	public HeavyLimbClothing limbClothing;

	public bool setOnFire;

	public bool beenSetOnFire;

	public Igniter burn1;

	public Igniter burn2;

	public Igniter burn3;

	public bool dissolve;

	public bool beenDissolved;

	public bool fragmentate;

	public bool beenFragmentated;

	public Transform para;

	public string whatToKnock;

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

	public GameObject points;

	public Vector3 screenPos;

	public bool shoveOverride;

	public string shoveDirection;

	public bool attackTarget;

	/// <summary>
	/// Stays true until the first explosion is handled; Die later reads it as false to undo this
	/// zombie's share of the exploded count.
	/// </summary>
	public bool expOnce;

	public AudioClip hit1;

	public AudioClip hit2;

	/// <summary>
	/// Set by the first Die or DieFall so ragdoll spawning, scoring and stats run once even when
	/// several death paths fire in one frame.
	/// </summary>
	public bool killed;

	/// <summary>
	/// Default tuning values; Unity replaces them with serialized inspector values, where present,
	/// after construction.
	/// </summary>
	public HeavyAI()
	{
		health = 600;
		jumpSpeed = 13f;
		inAirMultiplier = 0.5f;
		chargeSpeedMultiplayer = 3;
		defaultSpeed = 0.8f;
		canHitSound = true;
		expOnce = true;
	}

	/// <summary>
	/// Resolves children by fixed hierarchy paths and singletons by tag, so the prefab layout must
	/// match these paths; paraDropped must already be set when this runs for the drop to begin
	/// airborne.
	/// </summary>
	public virtual void Start()
	{
		burn1 = (Igniter)transform.Find("Burning/Flames1").GetComponent(typeof(Igniter));
		burn2 = (Igniter)transform.Find("Burning/Flames2").GetComponent(typeof(Igniter));
		burn3 = (Igniter)transform.Find("Burning/Flames3").GetComponent(typeof(Igniter));
		gamemode = PlayerPrefs.GetString("Gamemode");
		head = transform.Find("Character/MiddleSpine/Chest/Head");
		armLeft = transform.Find("Character/MiddleSpine/Chest/LeftArm");
		armRight = transform.Find("Character/MiddleSpine/Chest/RightArm");
		legLeft = transform.Find("Character/MiddleSpine/LeftHips");
		legRight = transform.Find("Character/MiddleSpine/RightHips");
		menu = (PauseMenu)GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu));
		jumpController = (CharacterController)GetComponent(typeof(CharacterController));
		navMeshAgent = (NavMeshAgent)GetComponent(typeof(NavMeshAgent));
		para = transform.Find("Parachute");
		para.gameObject.SetActiveRecursively(false);
		target = GameObject.Find("Player");
		animation.wrapMode = WrapMode.Loop;
		weaponStats = (WeaponStats)GameObject.FindWithTag("WeaponStats").GetComponent(typeof(WeaponStats));
		// Copied once here; this component increments the WeaponStats counter directly and does
		// not refresh this copy.
		deaths = weaponStats.heavyDeaths;
		// Starts at once and repeats every 0.7 seconds for the object's lifetime, so severed limbs
		// keep bleeding.
		InvokeRepeating("LimbParticles", 0, 0.7f);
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

	/// <summary>
	/// Spawns one blood effect at each limb flagged for loss; it is also called right after each
	/// severing for an immediate spurt.
	/// </summary>
	public virtual void LimbParticles()
	{
		if (loseHead)
		{
			UnityEngine.Object.Instantiate(blood, head.transform.position, transform.rotation);
		}
		if (loseArmLeft)
		{
			UnityEngine.Object.Instantiate(blood, armLeft.transform.position, transform.rotation);
		}
		if (loseArmRight)
		{
			UnityEngine.Object.Instantiate(blood, armRight.transform.position, transform.rotation);
		}
		if (loseLegLeft)
		{
			UnityEngine.Object.Instantiate(blood, legLeft.transform.position, transform.rotation);
		}
		if (loseLegRight)
		{
			UnityEngine.Object.Instantiate(blood, legRight.transform.position, transform.rotation);
		}
	}

	/// <summary>
	/// Spawns a severed part for every limb not yet lost and marks it lost. Because the lose flags
	/// stay false, Update's severing branches are skipped, so the live model keeps its limbs and no
	/// limb points are given; Die still reports them missing to the ragdoll.
	/// </summary>
	public virtual void ExplosionDismemberment()
	{
		if (!lostHead)
		{
			disHead = (GameObject)UnityEngine.Object.Instantiate(zombieHead, head.transform.position, head.transform.rotation);
			lostHead = true;
		}
		if (!lostArmLeft)
		{
			arm = (GameObject)UnityEngine.Object.Instantiate(zombieArm, armLeft.transform.position, armLeft.transform.rotation);
			lostArmLeft = true;
		}
		if (!lostArmRight)
		{
			arm = (GameObject)UnityEngine.Object.Instantiate(zombieArm, armRight.transform.position, armRight.transform.rotation);
			lostArmRight = true;
		}
		if (!lostLegLeft)
		{
			leg = (GameObject)UnityEngine.Object.Instantiate(zombieLeg, legLeft.transform.position, legLeft.transform.rotation);
			lostLegLeft = true;
		}
		if (!lostLegRight)
		{
			leg = (GameObject)UnityEngine.Object.Instantiate(zombieLeg, legRight.transform.position, legRight.transform.rotation);
			lostLegRight = true;
		}
	}

	/// <summary>
	/// Lights all three flame emitters, then kills the zombie after 5 seconds unless another path
	/// has already destroyed it.
	/// </summary>
	public virtual IEnumerator ActivateBurn()
	{
		burn1.Ignite();
		burn2.Ignite();
		burn3.Ignite();
		yield return new WaitForSeconds(5);
		Die();
	}

	/// <summary>
	/// Sets every lose flag before Die, so the ragdoll is built without head or limbs in the same
	/// call.
	/// </summary>
	public virtual void Fragmentate()
	{
		loseHead = true;
		loseArmLeft = true;
		loseArmRight = true;
		loseLegLeft = true;
		loseLegRight = true;
		Die();
	}

	/// <summary>
	/// Pushes the zombie away from the player: "Left" when the player is to its right, otherwise
	/// "Right". The jump it starts uses the smaller shove speed instead of the normal jump speed.
	/// </summary>
	public virtual void ShoveOff()
	{
		shoveOverride = true;
		if (!(target.transform.position.x <= transform.position.x))
		{
			shoveDirection = "Left";
			// Range(0, 4) yields 0 to 3: a roll of 3 plays hit1, 0 or 1 plays hit2, and 2 plays
			// nothing.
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
		jump = true;
	}

	/// <summary>
	/// Handles pending damage flags first and then movement. Death checks come last, so a zombie
	/// killed by health still moves for that frame.
	/// </summary>
	public virtual void Update()
	{
		if (dissolve && !beenDissolved)
		{
			Die();
			beenDissolved = true;
		}
		if (fragmentate && !beenFragmentated)
		{
			// Destroy is deferred to the end of the frame, so the limb branches below still run
			// this frame on the flags Fragmentate just set.
			Fragmentate();
			beenFragmentated = true;
		}
		if (setOnFire && !beenSetOnFire)
		{
			StartCoroutine(ActivateBurn());
			// Score popups are spawned at the world origin and positioned on screen through
			// zomPos, the zombie's current screen position.
			if (gamemode == "Points")
			{
				points = (GameObject)UnityEngine.Object.Instantiate(addScore, Vector3.zero, transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
				((AddingScore)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				((AddingScore)points.GetComponent(typeof(AddingScore))).thisScore = 15;
			}
			// Counts this zombie as burning; Die and DieFall decrement it when beenSetOnFire is
			// true.
			weaponStats.mostBurning++;
			weaponStats.HowManyBurning();
			beenSetOnFire = true;
		}
		if (loseHead && !lostHead)
		{
			// Scaling the bone to zero hides the body part and its children, while a separate
			// prefab plays the severed piece.
			head.localScale = Vector3.zero;
			disHead = (GameObject)UnityEngine.Object.Instantiate(zombieHead, head.transform.position, head.transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)UnityEngine.Object.Instantiate(addScore, Vector3.zero, transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
				((AddingScore)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				((AddingScore)points.GetComponent(typeof(AddingScore))).thisScore = 15;
			}
			// Headless zombies keep walking for 9 seconds before dying.
			StartCoroutine(HeadDie());
			LimbParticles();
			lostHead = true;
		}
		if (loseArmLeft && !lostArmLeft)
		{
			// Sleeveless tops have nothing to detach; other tops drop the upper-arm cloth, and
			// "Long" ones also drop the elbow cloth.
			if (usingChest && chestAttribute != "NoSleeves")
			{
				limbClothing.clothLeftArm.AddComponent(typeof(BoxCollider));
				limbClothing.clothLeftArm.AddComponent(typeof(Rigidbody));
				if (chestAttribute == "Long")
				{
					limbClothing.clothLeftElbow.AddComponent(typeof(BoxCollider));
					limbClothing.clothLeftElbow.AddComponent(typeof(Rigidbody));
				}
				// Unparenting lets the new Rigidbody fall freely instead of staying on the hidden
				// arm; the pieces are removed 4 seconds later.
				limbClothing.clothLeftArm.transform.parent = null;
				if (chestAttribute == "Long")
				{
					limbClothing.clothLeftElbow.transform.parent = null;
					UnityEngine.Object.Destroy(limbClothing.clothLeftElbow, 4);
				}
				UnityEngine.Object.Destroy(limbClothing.clothLeftArm, 4);
			}
			armLeft.localScale = Vector3.zero;
			arm = (GameObject)UnityEngine.Object.Instantiate(zombieArm, armLeft.transform.position, armLeft.transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)UnityEngine.Object.Instantiate(addScore, Vector3.zero, transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
				((AddingScore)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				// Losing the second arm scores more: if the right arm went first, this left arm
				// scores 20, otherwise 10.
				if (lostArmRight)
				{
					((AddingScore)points.GetComponent(typeof(AddingScore))).thisScore = 20;
				}
				else
				{
					((AddingScore)points.GetComponent(typeof(AddingScore))).thisScore = 10;
				}
			}
			LimbParticles();
			lostArmLeft = true;
		}
		if (loseArmRight && !lostArmRight)
		{
			if (usingChest && chestAttribute != "NoSleeves")
			{
				limbClothing.clothRightArm.AddComponent(typeof(BoxCollider));
				limbClothing.clothRightArm.AddComponent(typeof(Rigidbody));
				if (chestAttribute == "Long")
				{
					limbClothing.clothRightElbow.AddComponent(typeof(BoxCollider));
					limbClothing.clothRightElbow.AddComponent(typeof(Rigidbody));
				}
				limbClothing.clothRightArm.transform.parent = null;
				if (chestAttribute == "Long")
				{
					limbClothing.clothRightElbow.transform.parent = null;
					UnityEngine.Object.Destroy(limbClothing.clothRightElbow, 4);
				}
				UnityEngine.Object.Destroy(limbClothing.clothRightArm, 4);
			}
			armRight.localScale = Vector3.zero;
			arm = (GameObject)UnityEngine.Object.Instantiate(zombieArm, armRight.transform.position, armRight.transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)UnityEngine.Object.Instantiate(addScore, Vector3.zero, transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
				((AddingScore)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				if (lostArmLeft)
				{
					((AddingScore)points.GetComponent(typeof(AddingScore))).thisScore = 20;
				}
				else
				{
					((AddingScore)points.GetComponent(typeof(AddingScore))).thisScore = 10;
				}
			}
			LimbParticles();
			lostArmRight = true;
		}
		if (loseLegLeft && !lostLegLeft)
		{
			if (usingLegs)
			{
				limbClothing.clothLeftHips.AddComponent(typeof(BoxCollider));
				limbClothing.clothLeftHips.AddComponent(typeof(Rigidbody));
				if (legsAttribute == "Long")
				{
					limbClothing.clothLeftKnee.AddComponent(typeof(BoxCollider));
					limbClothing.clothLeftKnee.AddComponent(typeof(Rigidbody));
				}
				limbClothing.clothLeftHips.transform.parent = null;
				if (legsAttribute == "Long")
				{
					limbClothing.clothLeftKnee.transform.parent = null;
					UnityEngine.Object.Destroy(limbClothing.clothLeftKnee, 4);
				}
				UnityEngine.Object.Destroy(limbClothing.clothLeftHips, 4);
			}
			if (usingFeet)
			{
				limbClothing.clothLeftFoot.AddComponent(typeof(BoxCollider));
				limbClothing.clothLeftFoot.AddComponent(typeof(Rigidbody));
				// Over-ankle footwear has an upper piece that gets its own physics but is
				// reparented to the foot piece, so it follows it and is destroyed with it after 4
				// seconds.
				if (feetAttribute == "OverAnkles")
				{
					limbClothing.clothLeftFootUp.AddComponent(typeof(BoxCollider));
					limbClothing.clothLeftFootUp.AddComponent(typeof(Rigidbody));
				}
				limbClothing.clothLeftFoot.transform.parent = null;
				if (feetAttribute == "OverAnkles")
				{
					limbClothing.clothLeftFootUp.transform.parent = limbClothing.clothLeftFoot.transform;
				}
				UnityEngine.Object.Destroy(limbClothing.clothLeftFoot, 4);
			}
			legLeft.localScale = Vector3.zero;
			leg = (GameObject)UnityEngine.Object.Instantiate(zombieLeg, legLeft.transform.position, legLeft.transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)UnityEngine.Object.Instantiate(addScore, Vector3.zero, transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
				((AddingScore)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				((AddingScore)points.GetComponent(typeof(AddingScore))).thisScore = 10;
			}
			LimbParticles();
			lostLegLeft = true;
		}
		if (loseLegRight && !lostLegRight)
		{
			if (usingLegs)
			{
				limbClothing.clothRightHips.AddComponent(typeof(BoxCollider));
				limbClothing.clothRightHips.AddComponent(typeof(Rigidbody));
				if (legsAttribute == "Long")
				{
					limbClothing.clothRightKnee.AddComponent(typeof(BoxCollider));
					limbClothing.clothRightKnee.AddComponent(typeof(Rigidbody));
				}
				limbClothing.clothRightHips.transform.parent = null;
				if (legsAttribute == "Long")
				{
					limbClothing.clothRightKnee.transform.parent = null;
					UnityEngine.Object.Destroy(limbClothing.clothRightKnee, 4);
				}
				UnityEngine.Object.Destroy(limbClothing.clothRightHips, 4);
			}
			if (usingFeet)
			{
				limbClothing.clothRightFoot.AddComponent(typeof(BoxCollider));
				limbClothing.clothRightFoot.AddComponent(typeof(Rigidbody));
				if (feetAttribute == "OverAnkles")
				{
					limbClothing.clothRightFootUp.AddComponent(typeof(BoxCollider));
					limbClothing.clothRightFootUp.AddComponent(typeof(Rigidbody));
				}
				limbClothing.clothRightFoot.transform.parent = null;
				if (feetAttribute == "OverAnkles")
				{
					limbClothing.clothRightFootUp.transform.parent = limbClothing.clothRightFoot.transform;
				}
				UnityEngine.Object.Destroy(limbClothing.clothRightFoot, 4);
			}
			legRight.localScale = Vector3.zero;
			leg = (GameObject)UnityEngine.Object.Instantiate(zombieLeg, legRight.transform.position, legRight.transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)UnityEngine.Object.Instantiate(addScore, Vector3.zero, transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
				((AddingScore)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				((AddingScore)points.GetComponent(typeof(AddingScore))).thisScore = 10;
			}
			LimbParticles();
			lostLegRight = true;
		}
		hitKill = menu.oneHitKill;
		Vector3 move = Vector3.zero;
		// With no target or no path, the agent is switched off; the landing check below switches
		// it on again every grounded frame.
		if (target == null || !navMeshAgent.hasPath)
		{
			navMeshAgent.enabled = false;
		}
		if (transform.rotation.y <= 90 && transform.rotation.y > -90)
		{
			if (Time.timeScale == 0f)
			{
				animation["ZombieWalk"].speed = 0f;
			}
			else
			{
				// Plays the walk at seven eighths of the measured speed, e.g. 0.8 units per second
				// gives 0.7; a paused game freezes it.
				animation["ZombieWalk"].speed = curSpeed - curSpeed / 8;
			}
		}
		// curSpeed is measured after the animation speed is set, so the animation uses last
		// frame's speed; the deltaTime guard avoids dividing by zero while paused.
		Vector3 delta = transform.position - previousPosition;
		if (Time.deltaTime > 0f)
		{
			curSpeed = delta.magnitude / Time.deltaTime;
		}
		previousPosition = transform.position;
		if (jumpController.isGrounded)
		{
			animation.Stop("InAir");
			if (navMeshAgent.isOnOffMeshLink)
			{
				jump = true;
			}
			// Converting to Vector2 drops z, so this distance uses only x and y.
			float distance = Vector2.Distance(target.transform.position, transform.position);
			// A charge starts only when grounded, not jumping, between 4 and 5 units away, and
			// within 0.5 in z and 1 in y of the target; the charge flag blocks overlapping
			// charges.
			if (!(jump || distance >= 5f || distance <= 4f))
			{
				if (!(target.transform.position.z <= transform.position.z - 0.5f))
				{
					if (!(target.transform.position.z >= transform.position.z + 0.5f))
					{
						if (!(target.transform.position.y <= transform.position.y - 1f))
						{
							if (!(target.transform.position.y >= transform.position.y + 1f))
							{
								if (!charge)
								{
									StartCoroutine(Charge());
									charge = true;
								}
							}
						}
					}
				}
			}
			// A jump takes over from the agent: horizontal speed is 4 toward the target, or 1.25
			// in the shove direction, and vertical speed is jumpSpeed. If the target shares its x,
			// the horizontal speed stays at its current value.
			if (jump)
			{
				navMeshAgent.enabled = false;
				if (!shoveOverride)
				{
					if (!(target.transform.position.x >= transform.position.x))
					{
						velocity.x = -4f;
					}
					if (!(target.transform.position.x <= transform.position.x))
					{
						velocity.x = 4f;
					}
				}
				else
				{
					if (shoveDirection == "Left")
					{
						velocity.x = -1.25f;
					}
					if (shoveDirection == "Right")
					{
						velocity.x = 1.25f;
					}
				}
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
			// In the air, vertical velocity gains gravity each frame, so a 13 upward launch slows
			// and then falls.
			animation.Stop("ZombieWalk");
			animation["InAir"].wrapMode = WrapMode.ClampForever;
			animation.CrossFade("InAir", 1f);
			velocity.y += Physics.gravity.y * Time.deltaTime;
			move.x *= inAirMultiplier;
		}
		// Gravity is added to every move on top of the velocity, so the controller is pressed into
		// the ground while walking.
		move += velocity;
		move += Physics.gravity;
		move *= Time.deltaTime;
		jumpController.Move(move);
		// Landing clears the jump, the parachute and the shove, re-enables the agent and zeroes
		// velocity for the next jump.
		if (jumpController.isGrounded)
		{
			jump = false;
			if (paraDropped)
			{
				para.gameObject.SetActiveRecursively(false);
				paraDropped = false;
			}
			if (shoveOverride)
			{
				shoveOverride = false;
			}
			navMeshAgent.enabled = true;
			velocity = Vector3.zero;
		}
		// The destination is updated only while grounded and not jumping, when the agent is
		// active.
		if (target != null && !jump && jumpController.isGrounded)
		{
			navMeshAgent.destination = target.transform.position;
		}
		// Repeats the chest attack check every frame that the game is not paused while
		// attackTarget is set.
		if (attackTarget && Time.timeScale != 0f)
		{
			((ZombieChest)chest.GetComponent(typeof(ZombieChest))).PlayerInfront();
		}
		if (health <= 0)
		{
			Die();
		}
		// Falling below y = -20 counts as a fall death rather than a kill.
		if (transform.position.y <= -20f)
		{
			DieFall();
		}
	}

	/// <summary>
	/// Multiplies the agent speed by chargeSpeedMultiplayer for 2 seconds, then sets it to
	/// defaultSpeed rather than the speed it had before, e.g. 0.8 times 3 gives 2.4, then 0.8.
	/// </summary>
	public virtual IEnumerator Charge()
	{
		navMeshAgent.speed *= chargeSpeedMultiplayer;
		yield return new WaitForSeconds(2);
		navMeshAgent.speed = defaultSpeed;
		charge = false;
	}

	/// <summary>
	/// Only pistol bullets hurt here: their damage is subtracted and added to a total kept in
	/// PlayerPrefs. Health at or below zero is handled in the next Update.
	/// </summary>
	public virtual void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "BulletPistol")
		{
			float bulletDamage = ((PistolBullet)collision.gameObject.GetComponent(typeof(PistolBullet))).damage;
			health -= bulletDamage;
			PlayerPrefs.SetInt("HeavyDamageTaken", PlayerPrefs.GetInt("HeavyDamageTaken") + (int)bulletDamage);
			// When the player is to the right, the hit nudges the zombie 0.1 left and may play a
			// hit sound; otherwise it moves 0.05 right with no sound.
			if (!(target.transform.position.x <= transform.position.x))
			{
				Vector3 pushed = transform.position;
				pushed.x -= 0.1f;
				transform.position = pushed;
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
				Vector3 pushedBack = transform.position;
				pushedBack.x += 0.05f;
				transform.position = pushedBack;
			}
			// One-hit-kill mode comes from the pause menu and is copied each Update.
			if (hitKill)
			{
				Die();
			}
		}
	}

	/// <summary>
	/// Unity runs this trigger handler as a coroutine. The first explosion dismembers the zombie
	/// and counts it; each explosion then kills it one frame later.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider trigger)
	{
		if (trigger.gameObject.tag == "Explosion")
		{
			if (expOnce)
			{
				ExplosionDismemberment();
				weaponStats.mostExploded++;
				weaponStats.HowManyExploded();
				expOnce = false;
			}
			yield return null;
			Die();
		}
	}

	public virtual IEnumerator HeadDie()
	{
		yield return new WaitForSeconds(9);
		Die();
	}

	/// <summary>
	/// Builds the ragdoll from the current state and passes on missing limbs, fire, dissolve,
	/// knockback side and clothing. It scores 130 points, updates the stats and destroys this
	/// object. The killed guard makes any later call only destroy.
	/// </summary>
	public virtual void Die()
	{
		GameObject ragdoll = null;
		RagdollPerformance ragdollPerformance = null;
		if (!killed)
		{
			ragdoll = (GameObject)UnityEngine.Object.Instantiate(zombieRagdoll, transform.position, transform.rotation);
			ragdollPerformance = (RagdollPerformance)ragdoll.GetComponent(typeof(RagdollPerformance));
			if (lostHead || loseHead)
			{
				ragdollPerformance.hasHead = false;
			}
			if (lostArmLeft || loseArmLeft)
			{
				ragdollPerformance.hasArmLeft = false;
			}
			if (lostArmRight || loseArmRight)
			{
				ragdollPerformance.hasArmRight = false;
			}
			if (lostLegLeft || loseLegLeft)
			{
				ragdollPerformance.hasLegLeft = false;
			}
			if (lostLegRight || loseLegRight)
			{
				ragdollPerformance.hasLegRight = false;
			}
			if (beenSetOnFire)
			{
				ragdollPerformance.ignite = true;
			}
			if (dissolve)
			{
				ragdollPerformance.dissolve = true;
			}
			// The side suffix is "Right" when the player is to the left and "Left" otherwise; a
			// whatToKnock other than Head, Chest or Legs leaves knockBack unset.
			if (!(target.transform.position.x >= transform.position.x))
			{
				if (whatToKnock == "Head")
				{
					ragdollPerformance.knockBack = "HeadRight";
				}
				if (whatToKnock == "Chest")
				{
					ragdollPerformance.knockBack = "ChestRight";
				}
				if (whatToKnock == "Legs")
				{
					ragdollPerformance.knockBack = "LegsRight";
				}
			}
			else
			{
				if (whatToKnock == "Head")
				{
					ragdollPerformance.knockBack = "HeadLeft";
				}
				if (whatToKnock == "Chest")
				{
					ragdollPerformance.knockBack = "ChestLeft";
				}
				if (whatToKnock == "Legs")
				{
					ragdollPerformance.knockBack = "LegsLeft";
				}
			}
			if (usingChest)
			{
				ragdollPerformance.usingChest = true;
				ragdollPerformance.chestColor = chestColor;
				ragdollPerformance.chestAttribute = chestAttribute;
			}
			else
			{
				ragdollPerformance.usingChest = false;
			}
			if (usingLegs)
			{
				ragdollPerformance.usingLegs = true;
				ragdollPerformance.legsColor = legsColor;
				ragdollPerformance.legsAttribute = legsAttribute;
			}
			else
			{
				ragdollPerformance.usingLegs = false;
			}
			if (usingFeet)
			{
				ragdollPerformance.usingFeet = true;
				ragdollPerformance.feetColor = feetColor;
				ragdollPerformance.feetAttribute = feetAttribute;
			}
			else
			{
				ragdollPerformance.usingFeet = false;
			}
			// Tells the ragdoll whether death came in mid-air, read from the controller's last
			// Move.
			if (jumpController.isGrounded)
			{
				ragdollPerformance.diedInAir = false;
			}
			else
			{
				ragdollPerformance.diedInAir = true;
			}
			if (gamemode == "Points")
			{
				points = (GameObject)UnityEngine.Object.Instantiate(addScore, Vector3.zero, transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
				((AddingScore)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				((AddingScore)points.GetComponent(typeof(AddingScore))).thisScore = 130;
			}
			// Removes this zombie from the live burning and exploded counts, then refreshes both
			// displays either way.
			if (beenSetOnFire)
			{
				weaponStats.mostBurning--;
			}
			weaponStats.HowManyBurning();
			if (!expOnce)
			{
				weaponStats.mostExploded--;
			}
			weaponStats.HowManyExploded();
			// Only this path records a kill; DieFall records the zombie death but not a kill.
			weaponStats.SaveKill();
			weaponStats.heavyDeaths++;
			weaponStats.SaveZombieDeath();
			killed = true;
		}
		UnityEngine.Object.Destroy(gameObject);
	}

	/// <summary>
	/// Fall deaths spawn a plain ragdoll with no limb, clothing or knockback settings and give no
	/// score, but they still update the burning, exploded and death counts once.
	/// </summary>
	public virtual void DieFall()
	{
		if (!killed)
		{
			UnityEngine.Object.Instantiate(zombieRagdoll, transform.position, transform.rotation);
			if (beenSetOnFire)
			{
				weaponStats.mostBurning--;
			}
			weaponStats.HowManyBurning();
			if (!expOnce)
			{
				weaponStats.mostExploded--;
			}
			weaponStats.HowManyExploded();
			weaponStats.heavyDeaths++;
			weaponStats.SaveZombieDeath();
			killed = true;
		}
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
