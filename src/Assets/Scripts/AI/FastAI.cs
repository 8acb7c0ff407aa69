using UnityEngine;

[System.Serializable]
public class FastAI : MonoBehaviour
{
	private UnityEngine.GameObject target;

	public UnityEngine.GameObject addScore;

	public UnityEngine.GameObject fastZombieRagdoll;

	public UnityEngine.GameObject fastZombieHead;

	public UnityEngine.GameObject fastZombieArm;

	public UnityEngine.GameObject fastZombieLeg;

	public string gamemode;

	private UnityEngine.Vector3 velocity;

	private UnityEngine.NavMeshAgent navMeshAgent;

	private UnityEngine.CharacterController jumpController;

	public UnityEngine.GameObject chest;

	private UnityEngine.Vector3 previousPosition;

	public float curSpeed;

	public float health = 100f;

	public float jumpSpeed = 13f;

	public bool jump;

	public float inAirMultiplier = 0.5f;

	public bool paraDropped;

	private bool once;

	public WeaponStats weaponStats;

	public PauseMenu menu;

	public bool hitKill;

	public int deaths;

	public bool canHitSound = true;

	public UnityEngine.Transform head;

	public UnityEngine.Transform armLeft;

	public UnityEngine.Transform armRight;

	public UnityEngine.Transform legLeft;

	public UnityEngine.Transform legRight;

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

	public bool expOnce = true;

	public UnityEngine.AudioClip hit1;

	public UnityEngine.AudioClip hit2;

	public bool killed;

	public virtual void Start()
	{
		burn1 = (Igniter)(object)((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("Burning/Flames1")).GetComponent(typeof(Igniter));
		burn2 = (Igniter)(object)((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("Burning/Flames2")).GetComponent(typeof(Igniter));
		burn3 = (Igniter)(object)((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("Burning/Flames3")).GetComponent(typeof(Igniter));
		gamemode = PlayerPrefs.GetString("Gamemode");
		head = ((UnityEngine.Component)this).transform.Find("Character/MiddleSpine/Chest/Head");
		armLeft = ((UnityEngine.Component)this).transform.Find("Character/MiddleSpine/Chest/LeftArm");
		armRight = ((UnityEngine.Component)this).transform.Find("Character/MiddleSpine/Chest/RightArm");
		legLeft = ((UnityEngine.Component)this).transform.Find("Character/MiddleSpine/LeftHips");
		legRight = ((UnityEngine.Component)this).transform.Find("Character/MiddleSpine/RightHips");
		menu = (PauseMenu)(object)GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu));
		jumpController = (UnityEngine.CharacterController)(object)((UnityEngine.Component)this).GetComponent(typeof(UnityEngine.CharacterController));
		navMeshAgent = (UnityEngine.NavMeshAgent)(object)((UnityEngine.Component)this).GetComponent(typeof(UnityEngine.NavMeshAgent));
		para = ((UnityEngine.Component)this).transform.Find("Parachute");
		((UnityEngine.Component)para).gameObject.SetActiveRecursively(false);
		target = GameObject.Find("Player");
		((UnityEngine.Component)this).animation.wrapMode = UnityEngine.WrapMode.Loop;
		weaponStats = (WeaponStats)(object)GameObject.FindWithTag("WeaponStats").GetComponent(typeof(WeaponStats));
		deaths = weaponStats.fastDeaths;
		((MonoBehaviour)this).InvokeRepeating("LimbParticles", (float)0, 0.7f);
		if (paraDropped)
		{
			jump = true;
			((UnityEngine.Component)para).gameObject.SetActiveRecursively(true);
		}
		else
		{
			((UnityEngine.Component)para).gameObject.SetActiveRecursively(false);
		}
	}

	public virtual void LimbParticles()
	{
		if (loseHead)
		{
			Instantiate((UnityEngine.Object)blood, ((UnityEngine.Component)head).transform.position, ((UnityEngine.Component)this).transform.rotation);
		}
		if (loseArmLeft)
		{
			Instantiate((UnityEngine.Object)blood, ((UnityEngine.Component)armLeft).transform.position, ((UnityEngine.Component)this).transform.rotation);
		}
		if (loseArmRight)
		{
			Instantiate((UnityEngine.Object)blood, ((UnityEngine.Component)armRight).transform.position, ((UnityEngine.Component)this).transform.rotation);
		}
		if (loseLegLeft)
		{
			Instantiate((UnityEngine.Object)blood, ((UnityEngine.Component)legLeft).transform.position, ((UnityEngine.Component)this).transform.rotation);
		}
		if (loseLegRight)
		{
			Instantiate((UnityEngine.Object)blood, ((UnityEngine.Component)legRight).transform.position, ((UnityEngine.Component)this).transform.rotation);
		}
	}

	public virtual void ExplosionDismemberment()
	{
		if (!lostHead)
		{
			disHead = (GameObject)(object)Instantiate((UnityEngine.Object)fastZombieHead, ((UnityEngine.Component)head).transform.position, ((UnityEngine.Component)head).transform.rotation);
			lostHead = true;
		}
		if (!lostArmLeft)
		{
			arm = (GameObject)(object)Instantiate((UnityEngine.Object)fastZombieArm, ((UnityEngine.Component)armLeft).transform.position, ((UnityEngine.Component)armLeft).transform.rotation);
			lostArmLeft = true;
		}
		if (!lostArmRight)
		{
			arm = (GameObject)(object)Instantiate((UnityEngine.Object)fastZombieArm, ((UnityEngine.Component)armRight).transform.position, ((UnityEngine.Component)armRight).transform.rotation);
			lostArmRight = true;
		}
		if (!lostLegLeft)
		{
			leg = (GameObject)(object)Instantiate((UnityEngine.Object)fastZombieLeg, ((UnityEngine.Component)legLeft).transform.position, ((UnityEngine.Component)legLeft).transform.rotation);
			lostLegLeft = true;
		}
		if (!lostLegRight)
		{
			leg = (GameObject)(object)Instantiate((UnityEngine.Object)fastZombieLeg, ((UnityEngine.Component)legRight).transform.position, ((UnityEngine.Component)legRight).transform.rotation);
			lostLegRight = true;
		}
	}

	public virtual System.Collections.IEnumerator ActivateBurn()
	{
		burn1.Ignite();
		burn2.Ignite();
		burn3.Ignite();
		yield return new UnityEngine.WaitForSeconds(0.75f);
		Die();
		yield break;
	}

	public virtual void Fragmentate()
	{
		loseHead = true;
		loseArmLeft = true;
		loseArmRight = true;
		loseLegLeft = true;
		loseLegRight = true;
		Die();
	}

	public virtual void ShoveOff()
	{
		shoveOverride = true;
		int roll;
		if (!(target.transform.position.x <= ((UnityEngine.Component)this).transform.position.x))
		{
			shoveDirection = "Left";
			roll = UnityEngine.Random.Range(0, 4);
			if (roll >= 3)
			{
				((UnityEngine.Component)this).audio.PlayOneShot(hit1);
			}
			if (roll < 2)
			{
				((UnityEngine.Component)this).audio.PlayOneShot(hit2);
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
			weaponStats.mostBurning = weaponStats.mostBurning + 1;
			weaponStats.HowManyBurning();
			beenSetOnFire = true;
		}
		if (loseHead && !lostHead)
		{
			head.localScale = Vector3.zero;
			disHead = (GameObject)(object)Instantiate((UnityEngine.Object)fastZombieHead, ((UnityEngine.Component)head).transform.position, ((UnityEngine.Component)head).transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)(object)Instantiate((UnityEngine.Object)addScore, Vector3.zero, ((UnityEngine.Component)this).transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(((UnityEngine.Component)this).gameObject.transform.position);
				((AddingScore)(object)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				((AddingScore)(object)points.GetComponent(typeof(AddingScore))).thisScore = 15;
			}
			StartCoroutine_Auto(HeadDie());
			LimbParticles();
			lostHead = true;
		}
		if (loseArmLeft && !lostArmLeft)
		{
			if (usingChest && chestAttribute != "NoSleeves")
			{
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
					Destroy((UnityEngine.Object)limbClothing.clothLeftElbow, (float)4);
				}
				Destroy((UnityEngine.Object)limbClothing.clothLeftArm, (float)4);
			}
			armLeft.localScale = Vector3.zero;
			arm = (GameObject)(object)Instantiate((UnityEngine.Object)fastZombieArm, ((UnityEngine.Component)armLeft).transform.position, ((UnityEngine.Component)armLeft).transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)(object)Instantiate((UnityEngine.Object)addScore, Vector3.zero, ((UnityEngine.Component)this).transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(((UnityEngine.Component)this).gameObject.transform.position);
				((AddingScore)(object)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				if (lostArmRight)
				{
					((AddingScore)(object)points.GetComponent(typeof(AddingScore))).thisScore = 20;
				}
				else
				{
					((AddingScore)(object)points.GetComponent(typeof(AddingScore))).thisScore = 10;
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
					Destroy((UnityEngine.Object)limbClothing.clothRightElbow, (float)4);
				}
				Destroy((UnityEngine.Object)limbClothing.clothRightArm, (float)4);
			}
			armRight.localScale = Vector3.zero;
			arm = (GameObject)(object)Instantiate((UnityEngine.Object)fastZombieArm, ((UnityEngine.Component)armRight).transform.position, ((UnityEngine.Component)armRight).transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)(object)Instantiate((UnityEngine.Object)addScore, Vector3.zero, ((UnityEngine.Component)this).transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(((UnityEngine.Component)this).gameObject.transform.position);
				((AddingScore)(object)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				if (lostArmLeft)
				{
					((AddingScore)(object)points.GetComponent(typeof(AddingScore))).thisScore = 20;
				}
				else
				{
					((AddingScore)(object)points.GetComponent(typeof(AddingScore))).thisScore = 10;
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
					Destroy((UnityEngine.Object)limbClothing.clothLeftKnee, (float)4);
				}
				Destroy((UnityEngine.Object)limbClothing.clothLeftHips, (float)4);
			}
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
				Destroy((UnityEngine.Object)limbClothing.clothLeftFoot, (float)4);
			}
			legLeft.localScale = Vector3.zero;
			leg = (GameObject)(object)Instantiate((UnityEngine.Object)fastZombieLeg, ((UnityEngine.Component)legLeft).transform.position, ((UnityEngine.Component)legLeft).transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)(object)Instantiate((UnityEngine.Object)addScore, Vector3.zero, ((UnityEngine.Component)this).transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(((UnityEngine.Component)this).gameObject.transform.position);
				((AddingScore)(object)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				((AddingScore)(object)points.GetComponent(typeof(AddingScore))).thisScore = 10;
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
					Destroy((UnityEngine.Object)limbClothing.clothRightKnee, (float)4);
				}
				Destroy((UnityEngine.Object)limbClothing.clothRightHips, (float)4);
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
				Destroy((UnityEngine.Object)limbClothing.clothRightFoot, (float)4);
			}
			legRight.localScale = Vector3.zero;
			leg = (GameObject)(object)Instantiate((UnityEngine.Object)fastZombieLeg, ((UnityEngine.Component)legRight).transform.position, ((UnityEngine.Component)legRight).transform.rotation);
			if (gamemode == "Points")
			{
				points = (GameObject)(object)Instantiate((UnityEngine.Object)addScore, Vector3.zero, ((UnityEngine.Component)this).transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(((UnityEngine.Component)this).gameObject.transform.position);
				((AddingScore)(object)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				((AddingScore)(object)points.GetComponent(typeof(AddingScore))).thisScore = 10;
			}
			LimbParticles();
			lostLegRight = true;
		}
		hitKill = menu.oneHitKill;
		Vector3 move;
		move = Vector3.zero;
		if ((UnityEngine.Object)target == (UnityEngine.Object)null || !navMeshAgent.hasPath)
		{
			((UnityEngine.Behaviour)navMeshAgent).enabled = false;
		}
		if (!(((UnityEngine.Component)this).transform.rotation.y > 90f) && !(((UnityEngine.Component)this).transform.rotation.y <= -90f) && (double)Time.timeScale != 0.0)
		{
			((UnityEngine.Component)this).animation["PlayerRun"].speed = curSpeed - curSpeed / 8f;
		}
		Vector3 delta;
		delta = ((UnityEngine.Component)this).transform.position - previousPosition;
		if (Time.deltaTime > 0f)
		{
			curSpeed = delta.magnitude / Time.deltaTime;
		}
		previousPosition = ((UnityEngine.Component)this).transform.position;
		if (jumpController.isGrounded)
		{
			((UnityEngine.Component)this).animation.Stop("InAir");
			if (navMeshAgent.isOnOffMeshLink)
			{
				jump = true;
			}
			float distance;
			distance = Vector2.Distance((Vector2)target.transform.position, (Vector2)((UnityEngine.Component)this).transform.position);
			if (!(jump || distance >= (float)4 || distance <= (float)3))
			{
				if (!(target.transform.position.z <= ((UnityEngine.Component)this).transform.position.z - 0.5f) && !(target.transform.position.z >= ((UnityEngine.Component)this).transform.position.z + 0.5f) && !(target.transform.position.y <= ((UnityEngine.Component)this).transform.position.y - 1f) && !(target.transform.position.y >= ((UnityEngine.Component)this).transform.position.y + 1f))
				{
					jump = true;
				}
			}
			if (jump)
			{
				((UnityEngine.Behaviour)navMeshAgent).enabled = false;
				if (!shoveOverride)
				{
					if (!(target.transform.position.x >= ((UnityEngine.Component)this).transform.position.x))
					{
						if (!(target.transform.position.y >= ((UnityEngine.Component)this).transform.position.y - 0.2f))
						{
							velocity.x = -2.5f;
						}
						else
						{
							velocity.x = -5f;
						}
					}
					if (!(target.transform.position.x <= ((UnityEngine.Component)this).transform.position.x))
					{
						if (!(target.transform.position.y >= ((UnityEngine.Component)this).transform.position.y - 0.2f))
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
					if (shoveDirection == "Left")
					{
						velocity.x = -5f;
					}
					if (shoveDirection == "Right")
					{
						velocity.x = 5f;
					}
				}
				velocity.y = jumpSpeed;
			}
			else
			{
				((UnityEngine.Component)this).animation.Stop("InAir");
				((UnityEngine.Component)this).animation.CrossFade("PlayerRun");
			}
		}
		else
		{
			((UnityEngine.Component)this).animation.Stop("PlayerRun");
			((UnityEngine.Component)this).animation["InAir"].wrapMode = UnityEngine.WrapMode.ClampForever;
			((UnityEngine.Component)this).animation.CrossFade("InAir", (float)1);
			velocity.y = velocity.y + UnityEngine.Physics.gravity.y * Time.deltaTime;
			move.x = move.x * inAirMultiplier;
		}
		move += velocity;
		move += UnityEngine.Physics.gravity;
		move *= Time.deltaTime;
		jumpController.Move(move);
		if (jumpController.isGrounded)
		{
			jump = false;
			if (paraDropped)
			{
				((UnityEngine.Component)para).gameObject.SetActiveRecursively(false);
				paraDropped = false;
			}
			if (shoveOverride)
			{
				shoveOverride = false;
			}
			((UnityEngine.Behaviour)navMeshAgent).enabled = true;
			velocity = Vector3.zero;
		}
		if ((UnityEngine.Object)target != (UnityEngine.Object)null && !jump && jumpController.isGrounded)
		{
			navMeshAgent.destination = target.transform.position;
		}
		RaycastHit hitInfo;
		hitInfo = default(RaycastHit);
		if (Physics.Raycast(((UnityEngine.Component)this).transform.position, ((UnityEngine.Component)this).transform.forward, out hitInfo, 1.5f) && ((UnityEngine.Component)hitInfo.collider).gameObject.tag == "Player" && (double)Time.timeScale != 0.0)
		{
			((ZombieChest)(object)chest.GetComponent(typeof(ZombieChest))).PlayerInfront();
		}
		if (!(health > 0f))
		{
			Die();
		}
		if (!(((UnityEngine.Component)this).transform.position.y > -20f))
		{
			DieFall();
		}
	}

	public virtual void OnCollisionEnter(UnityEngine.Collision collision)
	{
		if (!(collision.gameObject.tag == "BulletPistol"))
		{
			return;
		}
		float bulletDamage = ((PistolBullet)collision.gameObject.GetComponent(typeof(PistolBullet))).damage;
		health -= bulletDamage;
		PlayerPrefs.SetInt("FastDamageTaken", PlayerPrefs.GetInt("FastDamageTaken") + (int)bulletDamage);
		int roll;
		if (!(target.transform.position.x <= ((UnityEngine.Component)this).transform.position.x))
		{
			Vector3 pushed;
			float newX;
			newX = ((UnityEngine.Component)this).transform.position.x - 0.1f;
			pushed = ((UnityEngine.Component)this).transform.position;
			pushed.x = newX;
			((UnityEngine.Component)this).transform.position = pushed;
			roll = UnityEngine.Random.Range(0, 4);
			if (roll >= 3)
			{
				((UnityEngine.Component)this).audio.PlayOneShot(hit1);
			}
			if (roll < 2)
			{
				((UnityEngine.Component)this).audio.PlayOneShot(hit2);
			}
		}
		else
		{
			Vector3 pushedBack;
			float backX;
			backX = ((UnityEngine.Component)this).transform.position.x + 0.1f;
			pushedBack = ((UnityEngine.Component)this).transform.position;
			pushedBack.x = backX;
			((UnityEngine.Component)this).transform.position = pushedBack;
		}
		if (hitKill)
		{
			Die();
		}
	}

	public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider trigger)
	{
		if (((UnityEngine.Component)trigger).gameObject.tag == "Explosion")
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

	public virtual System.Collections.IEnumerator HeadDie()
	{
		yield return new UnityEngine.WaitForSeconds((float)3);
		Die();
		yield break;
	}

	public virtual void Die()
	{
		GameObject ragdoll;
		RagdollPerformance perform;
		perform = null;
		if (!killed)
		{
			ragdoll = (GameObject)(object)Instantiate((UnityEngine.Object)fastZombieRagdoll, ((UnityEngine.Component)this).transform.position, ((UnityEngine.Component)this).transform.rotation);
			perform = (RagdollPerformance)(object)ragdoll.GetComponent(typeof(RagdollPerformance));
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
			if (!(target.transform.position.x >= ((UnityEngine.Component)this).transform.position.x))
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
				points = (GameObject)(object)Instantiate((UnityEngine.Object)addScore, Vector3.zero, ((UnityEngine.Component)this).transform.rotation);
				screenPos = Camera.main.WorldToScreenPoint(((UnityEngine.Component)this).gameObject.transform.position);
				((AddingScore)(object)points.GetComponent(typeof(AddingScore))).zomPos = new Vector2(screenPos.x, screenPos.y);
				((AddingScore)(object)points.GetComponent(typeof(AddingScore))).thisScore = 110;
			}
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
		Destroy((UnityEngine.Object)((UnityEngine.Component)this).gameObject);
	}

	public virtual void DieFall()
	{
		if (!killed)
		{
			Instantiate((UnityEngine.Object)fastZombieRagdoll, ((UnityEngine.Component)this).transform.position, ((UnityEngine.Component)this).transform.rotation);
			if (beenSetOnFire)
			{
				weaponStats.mostBurning = weaponStats.mostBurning - 1;
			}
			weaponStats.fastDeaths = weaponStats.fastDeaths + 1;
			weaponStats.SaveZombieDeath();
			killed = true;
		}
		Destroy((UnityEngine.Object)((UnityEngine.Component)this).gameObject);
	}
}
