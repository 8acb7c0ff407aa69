/*
 * Drives one fast zombie: it chases the player on the NavMesh, leaps at them, loses limbs, and
 * turns into a configured ragdoll when it dies. Each frame Update turns request flags (set from
 * outside through the public lose*, setOnFire, dissolve and fragmentate fields) into one-time
 * effects, then runs movement with a CharacterController while the NavMeshAgent is off for jumps.
 * Start must run first, because it caches the child transforms, the PauseMenu and the WeaponStats
 * that Update and Die use. Every death path goes through Die or DieFall, and the killed flag
 * guards both so kill statistics change once per zombie.
 */
using UnityEngine;

[System.Serializable]
public class FastAI : MonoBehaviour
{
	/// <summary>
	/// Found by the GameObject name "Player" in Start; used for chase destinations, jump direction
	/// and knockback side.
	/// </summary>
	private UnityEngine.GameObject target;

	public UnityEngine.GameObject addScore;

	public UnityEngine.GameObject fastZombieRagdoll;

	public UnityEngine.GameObject fastZombieHead;

	public UnityEngine.GameObject fastZombieArm;

	public UnityEngine.GameObject fastZombieLeg;

	public string gamemode;

	/// <summary>
	/// Jump and fall velocity, kept between frames; zeroed on each grounded frame after the
	/// controller moves.
	/// </summary>
	private UnityEngine.Vector3 velocity;

	private UnityEngine.NavMeshAgent navMeshAgent;

	private UnityEngine.CharacterController jumpController;

	public UnityEngine.GameObject chest;

	/// <summary>
	/// Position at the end of the previous Update, used to measure curSpeed.
	/// </summary>
	private UnityEngine.Vector3 previousPosition;

	public float curSpeed;

	public float health = 100f;

	public float jumpSpeed = 13f;

	public bool jump;

	public float inAirMultiplier = 0.5f;

	public bool paraDropped;

	/// <summary>
	/// Assigned nowhere in the code shown.
	/// </summary>
	private bool once;

	public WeaponStats weaponStats;

	public PauseMenu menu;

	public bool hitKill;

	/// <summary>
	/// Copied from weaponStats.fastDeaths once in Start and not refreshed afterwards.
	/// </summary>
	public int deaths;

	public bool canHitSound = true;

	public UnityEngine.Transform head;

	public UnityEngine.Transform armLeft;

	public UnityEngine.Transform armRight;

	public UnityEngine.Transform legLeft;

	public UnityEngine.Transform legRight;

	/// <summary>
	/// Each lose* flag is a request; the matching lost* flag records that the limb has already been
	/// removed, so the removal runs once.
	/// </summary>
	public bool loseHead;

	public bool loseArmLeft;

	public bool loseArmRight;

	public bool loseLegLeft;

	public bool loseLegRight;

	public bool lostHead;

	public bool lostArmLeft;

	public bool lostArmRight;

	public bool lostLegLeft;

	public bool lostLegRight;

	public FastLimbClothing limbClothing;

	public bool setOnFire;

	public bool beenSetOnFire;

	public Igniter burn1;

	public Igniter burn2;

	public Igniter burn3;

	public bool dissolve;

	public bool beenDissolved;

	public bool fragmentate;

	public bool beenFragmentated;

	public UnityEngine.Transform para;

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

	public UnityEngine.GameObject disHead;

	public UnityEngine.GameObject arm;

	public UnityEngine.GameObject leg;

	public UnityEngine.GameObject blood;

	public UnityEngine.GameObject points;

	public UnityEngine.Vector3 screenPos;

	public bool shoveOverride;

	public string shoveDirection;

	/// <summary>
	/// True until the first explosion trigger; Die reads its cleared state to undo this zombie's
	/// share of the exploded counter.
	/// </summary>
	public bool expOnce = true;

	public UnityEngine.AudioClip hit1;

	public UnityEngine.AudioClip hit2;

	/// <summary>
	/// Set by the first Die or DieFall so repeated calls (every frame while health &lt;= 0, or from
	/// several coroutines) spawn one ragdoll and count one death.
	/// </summary>
	public bool killed;

	public virtual void Start()
	{
		// The three flame Igniters and the limb transforms are looked up by fixed child paths; a
		// renamed child leaves the field null and later calls throw.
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
		jumpController = (UnityEngine.CharacterController)GetComponent(typeof(UnityEngine.CharacterController));
		navMeshAgent = (UnityEngine.NavMeshAgent)GetComponent(typeof(UnityEngine.NavMeshAgent));
		para = transform.Find("Parachute");
		para.gameObject.SetActiveRecursively(false);
		target = GameObject.Find("Player");
		// Loop is the default wrap mode; Update later switches "InAir" alone to ClampForever.
		animation.wrapMode = UnityEngine.WrapMode.Loop;
		weaponStats = (WeaponStats)GameObject.FindWithTag("WeaponStats").GetComponent(typeof(WeaponStats));
		deaths = weaponStats.fastDeaths;
		// Starts at once and repeats every 0.7 s for the object's lifetime, so blood keeps
		// spawning at each detached limb until the zombie is destroyed.
		InvokeRepeating("LimbParticles", 0, 0.7f);
		// A parachute-dropped zombie starts in jump mode so Update skips NavMesh steering until it
		// first lands.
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
	/// Spawns one blood prefab at every limb whose lose* flag is set; lose* flags are never
	/// cleared, so repeated calls keep bleeding from the same spots.
	/// </summary>
	public virtual void LimbParticles()
	{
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

	/// <summary>
	/// Spawns a detached piece for every limb not yet lost and marks it lost, so the later per-limb
	/// blocks in Update skip these limbs. It does not set lose* flags or hide the limb meshes; Die
	/// relies on the lost* flags to strip the ragdoll.
	/// </summary>
	public virtual void ExplosionDismemberment()
	{
		if (!lostHead)
		{
			disHead = (GameObject)Instantiate(fastZombieHead, head.transform.position, head.transform.rotation);
			lostHead = true;
		}
		if (!lostArmLeft)
		{
			arm = (GameObject)Instantiate(fastZombieArm, armLeft.transform.position, armLeft.transform.rotation);
			lostArmLeft = true;
		}
		if (!lostArmRight)
		{
			arm = (GameObject)Instantiate(fastZombieArm, armRight.transform.position, armRight.transform.rotation);
			lostArmRight = true;
		}
		if (!lostLegLeft)
		{
			leg = (GameObject)Instantiate(fastZombieLeg, legLeft.transform.position, legLeft.transform.rotation);
			lostLegLeft = true;
		}
		if (!lostLegRight)
		{
			leg = (GameObject)Instantiate(fastZombieLeg, legRight.transform.position, legRight.transform.rotation);
			lostLegRight = true;
		}
	}

	/// <summary>
	/// Lights all three flame emitters, then kills the zombie after 0.75 s; Die reads beenSetOnFire
	/// to make the ragdoll burn.
	/// </summary>
	public virtual System.Collections.IEnumerator ActivateBurn()
	{
		burn1.Ignite();
		burn2.Ignite();
		burn3.Ignite();
		yield return new UnityEngine.WaitForSeconds(0.75f);
		Die();
		yield break;
	}

	/// <summary>
	/// Sets every lose* flag before Die, so Die strips all limbs from the ragdoll. Unity destroys
	/// the object only at the end of the frame, so when Update calls this, the per-limb blocks
	/// later in the same Update still run and spawn the pieces.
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
	/// Knocks the zombie away from the player through the jump path: shoveDirection points away
	/// from the target, and Update uses it in place of the chase direction until landing.
	/// </summary>
	public virtual void ShoveOff()
	{
		shoveOverride = true;
		int roll;
		if (!(target.transform.position.x <= transform.position.x))
		{
			shoveDirection = "Left";
			// Range(0, 4) yields 0 to 3: 3 plays hit1, 0 or 1 play hit2, and 2 plays nothing.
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
			shoveDirection = "Right";
		}
		jump = true;
	}

	public virtual void Update()
	{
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
			StartCoroutine_Auto(ActivateBurn());
			// Counts this zombie as burning; Die subtracts it again.
			weaponStats.mostBurning = weaponStats.mostBurning + 1;
			weaponStats.HowManyBurning();
			beenSetOnFire = true;
		}
		if (loseHead && !lostHead)
		{
			// Scaling the bone to zero hides the attached mesh, and the spawned prefab stands in
			// as the severed part.
			head.localScale = Vector3.zero;
			disHead = (GameObject)Instantiate(fastZombieHead, head.transform.position, head.transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)Instantiate(addScore, Vector3.zero, transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
				((AddingScore)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				((AddingScore)points.GetComponent(typeof(AddingScore))).thisScore = 15;
			}
			// A headless zombie keeps running for 3 s before dying.
			StartCoroutine_Auto(HeadDie());
			LimbParticles();
			lostHead = true;
		}
		if (loseArmLeft && !lostArmLeft)
		{
			// Sleeve clothing comes off with the arm unless the shirt has no sleeves; "Long"
			// sleeves also drop the elbow piece.
			if (usingChest && chestAttribute != "NoSleeves")
			{
				// Each cloth piece gets a collider and rigidbody so it can fall on its own, is
				// unparented so it no longer follows the body, and is removed after 4 s.
				limbClothing.clothLeftArm.AddComponent(typeof(BoxCollider));
				limbClothing.clothLeftArm.AddComponent(typeof(Rigidbody));
				if (chestAttribute == "Long")
				{
					limbClothing.clothLeftElbow.AddComponent(typeof(BoxCollider));
					limbClothing.clothLeftElbow.AddComponent(typeof(Rigidbody));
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
			arm = (GameObject)Instantiate(fastZombieArm, armLeft.transform.position, armLeft.transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)Instantiate(addScore, Vector3.zero, transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
				((AddingScore)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				// Losing the second arm scores 20 where the first scores 10.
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
					Destroy(limbClothing.clothRightElbow, 4);
				}
				Destroy(limbClothing.clothRightArm, 4);
			}
			armRight.localScale = Vector3.zero;
			arm = (GameObject)Instantiate(fastZombieArm, armRight.transform.position, armRight.transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)Instantiate(addScore, Vector3.zero, transform.rotation);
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
					Destroy(limbClothing.clothLeftKnee, 4);
				}
				Destroy(limbClothing.clothLeftHips, 4);
			}
			// With "OverAnkles" footwear the upper piece is reparented under the foot piece, so it
			// falls and is destroyed together with it.
			if (usingFeet)
			{
				limbClothing.clothLeftFoot.AddComponent(typeof(BoxCollider));
				limbClothing.clothLeftFoot.AddComponent(typeof(Rigidbody));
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
				Destroy(limbClothing.clothLeftFoot, 4);
			}
			legLeft.localScale = Vector3.zero;
			leg = (GameObject)Instantiate(fastZombieLeg, legLeft.transform.position, legLeft.transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)Instantiate(addScore, Vector3.zero, transform.rotation);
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
					Destroy(limbClothing.clothRightKnee, 4);
				}
				Destroy(limbClothing.clothRightHips, 4);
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
				Destroy(limbClothing.clothRightFoot, 4);
			}
			legRight.localScale = Vector3.zero;
			leg = (GameObject)Instantiate(fastZombieLeg, legRight.transform.position, legRight.transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)Instantiate(addScore, Vector3.zero, transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
				((AddingScore)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				((AddingScore)points.GetComponent(typeof(AddingScore))).thisScore = 10;
			}
			LimbParticles();
			lostLegRight = true;
		}
		// Read every frame so toggling one-hit-kill in the pause menu applies at once.
		hitKill = menu.oneHitKill;
		Vector3 move = Vector3.zero;
		// Without a target or path the agent is switched off; it is re-enabled on the next
		// grounded frame after moving.
		if (target == null || !navMeshAgent.hasPath)
		{
			navMeshAgent.enabled = false;
		}
		if (!(transform.rotation.y > 90f) && !(transform.rotation.y <= -90f) && Time.timeScale != 0)
		{
			// Uses curSpeed from the previous frame, scaled to 7/8; for example curSpeed 8 gives
			// an animation speed of 7.
			animation["PlayerRun"].speed = curSpeed - curSpeed / 8f;
		}
		Vector3 delta = transform.position - previousPosition;
		// Skipped when time is paused, to avoid dividing by zero.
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
			// The Vector3 arguments convert to Vector2, so only x and y count in this distance.
			float distance = Vector2.Distance(target.transform.position, transform.position);
			// A leap starts only when not already jumping and the distance is strictly between 3
			// and 4. For example, 3.5 units away with the player 0.2 off in z and 0.4 off in y
			// triggers a jump.
			if (!(jump || distance >= 4 || distance <= 3))
			{
				if (!(target.transform.position.z <= transform.position.z - 0.5f) && !(target.transform.position.z >= transform.position.z + 0.5f) && !(target.transform.position.y <= transform.position.y - 1f) && !(target.transform.position.y >= transform.position.y + 1f))
				{
					jump = true;
				}
			}
			if (jump)
			{
				// The agent is off while airborne so it does not fight CharacterController.Move.
				navMeshAgent.enabled = false;
				if (!shoveOverride)
				{
					// Jump horizontally toward the player: 5 units/s, or 2.5 when the player is
					// more than 0.2 below. If both x values are equal, neither branch runs and
					// velocity.x keeps its value.
					if (!(target.transform.position.x >= transform.position.x))
					{
						if (!(target.transform.position.y >= transform.position.y - 0.2f))
						{
							velocity.x = -2.5f;
						}
						else
						{
							velocity.x = -5f;
						}
					}
					if (!(target.transform.position.x <= transform.position.x))
					{
						if (!(target.transform.position.y >= transform.position.y - 0.2f))
						{
							velocity.x = 2.5f;
						}
						else
						{
							velocity.x = 5f;
						}
					}
				}
				else
				{
					// A pending shove replaces the chase direction with the side chosen in
					// ShoveOff.
					if (shoveDirection == "Left")
					{
						velocity.x = -5f;
					}
					if (shoveDirection == "Right")
					{
						velocity.x = 5f;
					}
				}
				// Upward launch speed; gravity wears it down while airborne.
				velocity.y = jumpSpeed;
			}
			else
			{
				animation.Stop("InAir");
				animation.CrossFade("PlayerRun");
			}
		}
		else
		{
			animation.Stop("PlayerRun");
			animation["InAir"].wrapMode = UnityEngine.WrapMode.ClampForever;
			animation.CrossFade("InAir", 1);
			// Integrates gravity into the kept vertical velocity, so the jump arcs over successive
			// frames.
			velocity.y = velocity.y + UnityEngine.Physics.gravity.y * Time.deltaTime;
			move.x = move.x * inAirMultiplier;
		}
		move += velocity;
		// Full gravity is added on top of velocity every frame, grounded or not. For example, with
		// default gravity -9.81 and deltaTime 0.02, a grounded zombie still moves down by 0.196.
		move += UnityEngine.Physics.gravity;
		move *= Time.deltaTime;
		jumpController.Move(move);
		// Landing resets the jump state: it clears the shove and parachute, restores NavMesh
		// control and zeroes velocity for the next leap.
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
		// The destination is updated only on the ground and outside a jump, while the agent is
		// enabled.
		if (target != null && !jump && jumpController.isGrounded)
		{
			navMeshAgent.destination = target.transform.position;
		}
		RaycastHit hitInfo;
		// The ray reaches 1.5 units straight ahead; a player hit there while unpaused notifies the
		// chest component.
		if (Physics.Raycast(transform.position, transform.forward, out hitInfo, 1.5f) && hitInfo.collider.gameObject.tag == "Player" && Time.timeScale != 0)
		{
			((ZombieChest)chest.GetComponent(typeof(ZombieChest))).PlayerInfront();
		}
		// Checked every frame; the killed guard in Die keeps repeated calls from counting twice.
		if (!(health > 0f))
		{
			Die();
		}
		// Falling below y = -20 counts as falling out of the level.
		if (!(transform.position.y > -20f))
		{
			DieFall();
		}
	}

	public virtual void OnCollisionEnter(UnityEngine.Collision collision)
	{
		// Only objects tagged "BulletPistol" hurt the zombie; every other collision is ignored.
		if (!(collision.gameObject.tag == "BulletPistol"))
		{
			return;
		}
		float bulletDamage = ((PistolBullet)collision.gameObject.GetComponent(typeof(PistolBullet))).damage;
		health -= bulletDamage;
		// Damage is added to a running total in PlayerPrefs, truncated to int; a 12.7 hit adds 12.
		PlayerPrefs.SetInt("FastDamageTaken", PlayerPrefs.GetInt("FastDamageTaken") + (int)bulletDamage);
		int roll;
		// Nudges the zombie 0.1 units away from the player; only hits from the left-side branch
		// roll for a sound, with the same odds as ShoveOff.
		if (!(target.transform.position.x <= transform.position.x))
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
		if (hitKill)
		{
			Die();
		}
	}

	/// <summary>
	/// Declared as a coroutine so Die can wait one frame after the dismemberment. Every explosion
	/// entry leads to Die, but only the first dismembers and counts.
	/// </summary>
	public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider trigger)
	{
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
		yield break;
	}

	/// <summary>
	/// Delayed death after decapitation, started from Update.
	/// </summary>
	public virtual System.Collections.IEnumerator HeadDie()
	{
		yield return new UnityEngine.WaitForSeconds(3);
		Die();
		yield break;
	}

	/// <summary>
	/// Spawns the ragdoll and copies the zombie's final state onto its RagdollPerformance: missing
	/// limbs (requested or done), fire, dissolve, clothing and whether it died airborne. It then
	/// awards points and updates the kill statistics. The object is destroyed even when killed is
	/// already set.
	/// </summary>
	public virtual void Die()
	{
		if (!killed)
		{
			GameObject ragdoll = (GameObject)Instantiate(fastZombieRagdoll, transform.position, transform.rotation);
			RagdollPerformance perform = (RagdollPerformance)ragdoll.GetComponent(typeof(RagdollPerformance));
			if (lostHead || loseHead)
			{
				perform.hasHead = false;
			}
			if (lostArmLeft || loseArmLeft)
			{
				perform.hasArmLeft = false;
			}
			if (lostArmRight || loseArmRight)
			{
				perform.hasArmRight = false;
			}
			if (lostLegLeft || loseLegLeft)
			{
				perform.hasLegLeft = false;
			}
			if (lostLegRight || loseLegRight)
			{
				perform.hasLegRight = false;
			}
			if (beenSetOnFire)
			{
				perform.ignite = true;
			}
			if (dissolve)
			{
				perform.dissolve = true;
			}
			// The knockback suffix points away from the player: a player to the left gives
			// "...Right". A whatToKnock other than Head, Chest or Legs leaves knockBack unset.
			if (!(target.transform.position.x >= transform.position.x))
			{
				if (whatToKnock == "Head")
				{
					perform.knockBack = "HeadRight";
				}
				if (whatToKnock == "Chest")
				{
					perform.knockBack = "ChestRight";
				}
				if (whatToKnock == "Legs")
				{
					perform.knockBack = "LegsRight";
				}
			}
			else
			{
				if (whatToKnock == "Head")
				{
					perform.knockBack = "HeadLeft";
				}
				if (whatToKnock == "Chest")
				{
					perform.knockBack = "ChestLeft";
				}
				if (whatToKnock == "Legs")
				{
					perform.knockBack = "LegsLeft";
				}
			}
			if (usingChest)
			{
				perform.usingChest = true;
				perform.chestColor = chestColor;
				perform.chestAttribute = chestAttribute;
			}
			else
			{
				perform.usingChest = false;
			}
			if (usingLegs)
			{
				perform.usingLegs = true;
				perform.legsColor = legsColor;
				perform.legsAttribute = legsAttribute;
			}
			else
			{
				perform.usingLegs = false;
			}
			if (usingFeet)
			{
				perform.usingFeet = true;
				perform.feetColor = feetColor;
				perform.feetAttribute = feetAttribute;
			}
			else
			{
				perform.usingFeet = false;
			}
			if (jumpController.isGrounded)
			{
				perform.diedInAir = false;
			}
			else
			{
				perform.diedInAir = true;
			}
			if (gamemode == "Points")
			{
				// A full kill awards 110 points, shown at the zombie's screen position.
				points = (GameObject)Instantiate(addScore, Vector3.zero, transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
				((AddingScore)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				((AddingScore)points.GetComponent(typeof(AddingScore))).thisScore = 110;
			}
			// Removes this zombie's contribution to the burning and exploded counters before
			// recalculating them, so a dead zombie is no longer counted as active.
			if (beenSetOnFire)
			{
				weaponStats.mostBurning = weaponStats.mostBurning - 1;
			}
			weaponStats.HowManyBurning();
			if (!expOnce)
			{
				weaponStats.mostExploded = weaponStats.mostExploded - 1;
			}
			weaponStats.HowManyExploded();
			weaponStats.SaveKill();
			weaponStats.fastDeaths = weaponStats.fastDeaths + 1;
			weaponStats.SaveZombieDeath();
			killed = true;
		}
		Destroy(gameObject);
	}

	/// <summary>
	/// Fall-death variant: it spawns an unconfigured ragdoll and records the death, but awards no
	/// points, does not call SaveKill and leaves the exploded counter unchanged.
	/// </summary>
	public virtual void DieFall()
	{
		if (!killed)
		{
			Instantiate(fastZombieRagdoll, transform.position, transform.rotation);
			if (beenSetOnFire)
			{
				weaponStats.mostBurning = weaponStats.mostBurning - 1;
			}
			weaponStats.fastDeaths = weaponStats.fastDeaths + 1;
			weaponStats.SaveZombieDeath();
			killed = true;
		}
		Destroy(gameObject);
	}
}
