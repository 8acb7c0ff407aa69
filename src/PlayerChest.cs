/*
 * Drives a first-person player's weapons on a touch screen. A weapon button opens a two-window
 * picker in slow motion, a second button holds a block, and touches go to fist, thrown or firearm
 * attacks. A pick sets the weapon and weaponType strings. ChangeWeapon uses them to play hide and
 * draw clips and to turn on the matching weapon object after timed waits, while DisableWeapons
 * turns off the rest. A short forward raycast swaps firing for a shove near tagged surfaces, and
 * OnGUI shows a scaled icon plus the ammo that AmmoFeedback copies from the held weapon.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayerChest : MonoBehaviour
{
	/// <summary>
	/// RotateToTouch copies this object's rotation x quaternion component into the player's y
	/// component.
	/// </summary>
	public GameObject dummy;
	/// <summary>
	/// Identifier of the selected weapon. Every branch in this class compares against these exact
	/// strings, such as "pistol" or "flameThrower", so a new weapon needs matching cases in
	/// ChooseWeapon, ChangeWeapon, DisableWeapons and OnGUI.
	/// </summary>
	public string weapon = "fists";
	/// <summary>
	/// Animation family set by ChooseWeapon: "fists", "hand", "doubleHand", "heavyHands" or
	/// "throw". It prefixes clip names, so "hand" plus "Block" plays handBlock.
	/// </summary>
	public string weaponType = "fists";
	/// <summary>
	/// Category shown in the lower picker window. ChooseWeaponType sets it and ChooseWeapon reads
	/// it; it starts on Melee, so the fists button shows first.
	/// </summary>
	public string chooseWeapon = "Melee";
	/// <summary>
	/// Type before the current pick, refreshed by SaveType on every frame the picker is open.
	/// ChangeWeapon plays its Hide clip, and it skips the extra waits when this was "fists".
	/// </summary>
	public string prevWeaponType;

	public GameObject rightFist;
	public GameObject leftFist;

	/// <summary>
	/// SaveType sets this true, and the draw branches of ChangeWeapon set it false.
	/// </summary>
	public bool once = false;
	/// <summary>
	/// Block sets this and UnBlock clears it, so Update calls UnBlock only once after the block
	/// button is released.
	/// </summary>
	public bool canUnBlock = false;
	
	/// <summary>
	/// canSound keeps the flamethrower's audio from restarting on every Attack call. When
	/// noSoundReload is true, Attack stops that audio and will not start it.
	/// </summary>
	public bool canSound = true;
	public bool noSoundReload = false;

	/// <summary>
	/// True while a firearm is lowered against a close surface. Update sets and clears it, and
	/// RotateToTouch then shoves instead of calling Attack.
	/// </summary>
	public bool shoveInstead = false;
	
	/// <summary>
	/// Speed given to the FFist and SFist clips at each swing, replacing the 1.5 set in Start.
	/// </summary>
	public int playerFistsSpeed = 1;

	/// <summary>
	/// Touch controls polled in Update: a finger on the first opens the weapon picker, and a finger
	/// on the second holds a block.
	/// </summary>
	public Joystick leWeaponButton;
	public Joystick leAmmoButton;
	/// <summary>
	/// Shows the block label for fists and melee, and otherwise shows ammo as "current/capacity".
	/// </summary>
	public GUIText leAmmoText;
	
	public bool blocking;
	
	public bool selectWeapon;
	
	public GameObject heldWeapon;
	
	/// <summary>
	/// Icons used both by the picker buttons in ChooseWeapon and by the top-right label in OnGUI.
	/// </summary>
	public Texture2D fists;
	public Texture2D pistol;
	public Texture2D desertEagle;
	public Texture2D revolver;
	public Texture2D magnum;
	public Texture2D uzi;
	public Texture2D grenade;
	public Texture2D molotov;
	public Texture2D ak;
	public Texture2D ma;
	public Texture2D shotgun;
	public Texture2D fireaxe;
	public Texture2D katana;
	public Texture2D chainsaw;
	public Texture2D aa;
	public Texture2D chair;
	public Texture2D mg;
	public Texture2D rocketLauncher;
	public Texture2D flameThrower;
	public Texture2D thompson;
	public Texture2D laserBlaster;
	
	/// <summary>
	/// AmmoFeedback copies these from the held weapon's component for display; this class does not
	/// change them in any other way.
	/// </summary>
	public int ammo;
	public int clipCapacity;

	/// <summary>
	/// Instance of blockArea spawned by Block and destroyed by UnBlock. canSpawnBlock keeps at most
	/// one alive per hold.
	/// </summary>
	GameObject block;
	public GameObject blockArea;
	public GameObject blockSpawn;
	public bool canSpawnBlock = true;
	
	/// <summary>
	/// fistsBlocks counts blocks released while using fists, and blockingTime counts whole seconds
	/// of the current hold. second limits that count to once per second, longestBlockingTime holds
	/// the record, and both stored counters persist through PlayerPrefs.
	/// </summary>
	public int fistsBlocks;
	public int blockingTime;
	public bool second = true;
	public int longestBlockingTime;

	/// <summary>
	/// Models for each weapon except fists. ChangeWeapon turns the chosen one on and DisableWeapons
	/// turns the others off. The active one must carry the HeldWeapon tag for ChangeWeapon to find
	/// it.
	/// </summary>
	public GameObject weapPistol;
	public GameObject weapDesertEagle;
	public GameObject weapRevolver;
	public GameObject weapMagnum;
	public GameObject weapUzi;
	public GameObject weapGrenade;
	
	public GameObject weapAk;
	public GameObject weapMa;
	public GameObject weapMg;
	
	public GameObject weapShotgun;
	public GameObject weapAa;

	public GameObject weapRocketLauncher;
	public GameObject weapFlameThrower;

	public GameObject weapLaserBlaster;
	
	public GameObject weapMolotov;
	
	/// <summary>
	/// Origin of the 0.5-unit forward ray cast in Update; hit keeps the last result.
	/// </summary>
	public Transform raycastPosition;
	public RaycastHit hit;
	
	/// <summary>
	/// menu supplies guiSize on every OnGUI call. size mirrors that value and multiplayer receives
	/// the scale factor for it.
	/// </summary>
	public PauseMenu menu;
	public int size;
	public float multiplayer;
	
	/// <summary>
	/// Source of localized strings through its cur member; Start finds it by tag.
	/// </summary>
	public Language language;

	/// <summary>
	/// Unity applies serialized inspector values after construction, so these assignments only act
	/// as defaults.
	/// </summary>
	public PlayerChest()
	{
		playerFistsSpeed = 1;
		
		shoveRate = .3f;
		canShove = true;
	}

	/// <summary>
	/// Lowers the held weapon at double speed, using the clip for its hand family. The three weapon
	/// lists mirror the weaponType assignments in ChooseWeapon. Fists, grenade and molotov match no
	/// list, and Update excludes them before calling this.
	/// </summary>
	public virtual  void BreakWeapon()
	{
		if (weapon == "aa" || weapon == "laserBlaster" || weapon == "ma" || weapon == "shotgun" || weapon == "rocketLauncher") {
			animation["DoubleHandBreak"].speed = 2;
			animation.Play("DoubleHandBreak");
		}
		if (weapon == "ak" || weapon == "flameThrower" || weapon == "mg") {
			animation["HeavyHandsBreak"].speed = 2;
			animation.Play("HeavyHandsBreak");
		}
		if (weapon == "pistol" || weapon == "uzi" || weapon == "desertEagle" || weapon == "revolver" || weapon == "magnum") {
			animation["HandBreak"].speed = 2;
			animation.Play("HandBreak");
		}
	}

	/// <summary>
	/// Plays the same clips at speed -2, running them backwards to raise the weapon again once
	/// Update sees the path clear.
	/// </summary>
	public virtual  void UnbreakWeapon()
	{
		if (weapon == "aa" || weapon == "laserBlaster" || weapon == "ma" || weapon == "shotgun" || weapon == "rocketLauncher") {
			animation["DoubleHandBreak"].speed = -2;
			animation.Play("DoubleHandBreak");
		}
		if (weapon == "ak" || weapon == "flameThrower" || weapon == "mg") {
			animation["HeavyHandsBreak"].speed = -2;
			animation.Play("HeavyHandsBreak");
		}
		if (weapon == "pistol" || weapon == "uzi" || weapon == "desertEagle" || weapon == "revolver" || weapon == "magnum") {
			animation["HandBreak"].speed = -2;
			animation.Play("HandBreak");
		}
	}

	public virtual void Update()
	{
		// A press only opens the picker. It stays open until a weapon is chosen in ChooseWeapon,
		// which clears selectWeapon.
		if (leWeaponButton.IsFingerDown() && Time.timeScale != 0) {
			selectWeapon = true;
		}
		// While the picker is open, the game runs at one tenth speed and SaveType records the
		// current type each frame. weaponType changes only when a pick is made, so prevWeaponType
		// still holds the old type when ChangeWeapon starts. Attack refuses to run at this scale.
		if (selectWeapon && Time.timeScale != 0) {
			Time.timeScale = .1f;
			SaveType();
		}
		else {
			// When the picker is closed, speed returns to 1 every frame.
			Time.timeScale = 1;
		}
		// Block runs on every frame the button is held; its flags stop the spawn and the second
		// counter from repeating.
		if (leAmmoButton.IsFingerDown()) {
			this.Block();
		}
		// canUnBlock limits UnBlock to the first frame after release, so the end clip and the
		// stats update happen once.
		if (!leAmmoButton.IsFingerDown() && canUnBlock) {
			this.UnBlock();
		}
		Vector3 forward = this.transform.TransformDirection(Vector3.forward);
		// Ray of 0.5 units straight ahead from raycastPosition, using this object's forward
		// direction.
		if (Physics.Raycast(raycastPosition.position, forward, out hit, 0.5f)) {
			// Only these tags count as an obstruction. A hit on any other tag leaves shoveInstead
			// unchanged, so the weapon is neither lowered nor raised.
			if (hit.transform.gameObject.tag == "Glass" || hit.transform.gameObject.tag == "Metal" || hit.transform.gameObject.tag == "Wood" || hit.transform.gameObject.tag == "Concrete" || hit.transform.gameObject.tag == "Dirt" || hit.transform.gameObject.tag == "Sand" || hit.transform.gameObject.tag == "Grass" || hit.transform.gameObject.tag == "Zombie") {
				// shoveInstead makes the lowering happen once per approach; fists and throwables
				// never lower.
				if (weapon != "fists" && weapon != "grenade" && weapon != "molotov" && !shoveInstead) {
					this.BreakWeapon();
					shoveInstead = true;
				}
			}
		}
		else if (shoveInstead) {
			this.UnbreakWeapon();
			shoveInstead = false;
		}
	}

	/// <summary>
	/// Re-arms the one-second counter in Block. WaitForSeconds uses scaled time, so at the picker's
	/// 0.1 scale this takes ten real seconds.
	/// </summary>
	public virtual  IEnumerator AddSecond()
	{
		yield return new WaitForSeconds(1);
		second = true;
	}

	/// <summary>
	/// Called on every frame the block button is down. Example: holding for 3.5 seconds counts at
	/// 0, 1, 2 and 3 seconds, leaving blockingTime at 4 on release.
	/// </summary>
	public virtual  void Block()
	{
		canUnBlock = true;
		blocking = true;
		if (blocking) {
			// The clip name is the type plus Block, for example fistsBlock, which Start sets to
			// ClampForever so the pose holds.
			animation.Play(weaponType + "Block");
			if (second) {
				blockingTime = blockingTime + 1;
				StartCoroutine(this.AddSecond());
				second = false;
			}
			if (canSpawnBlock) {
				// Spawned at blockSpawn and parented to the root, so it moves with the player
				// until UnBlock destroys it.
				block = (GameObject)Object.Instantiate(blockArea, blockSpawn.transform.position, blockSpawn.transform.rotation);
				block.transform.parent = this.transform.root;
				canSpawnBlock = false;
			}
		}
	}

	/// <summary>
	/// Ends a block: plays the type's BlockEnd clip, removes the spawned area and adds the hold's
	/// seconds to the stored statistics.
	/// </summary>
	public virtual  void UnBlock()
	{
		canUnBlock = false;
		blocking = false;
		if (!blocking) {
			animation.Play(weaponType + "BlockEnd");
			Destroy(block);
			canSpawnBlock = true;
			// The record is saved under a fists key whatever the weapon, while the block count
			// below grows only for fists.
			if (blockingTime > longestBlockingTime) {
				longestBlockingTime = blockingTime;
				PlayerPrefs.SetInt("FistsLongestTimeBlocking", longestBlockingTime);
			}
			// Reset after the comparison so that the next hold counts from zero.
			blockingTime = 0;
			if (weapon == "fists") {
				fistsBlocks = fistsBlocks + 1;
				PlayerPrefs.SetInt("FistsBlocks", fistsBlocks);
			}
		}
	}

	public virtual void OnGUI()
	{
		// Shows the block label for melee and fists; otherwise shows the ammo fields AmmoFeedback
		// last filled, for example "12/30".
		if (weaponType == "melee" || weaponType == "fists") {
			leAmmoText.text = language.cur.block;
		}
		if (weaponType != "melee" && weaponType != "fists") {
			leAmmoText.text = ammo + "/" + clipCapacity;
		}
		// guiSize is expected to be 1 to 5. Any other value keeps the previous multiplayer and
		// draws no icon.
		size = menu.guiSize;
		if (size == 5) {
			multiplayer = 1.75f;
		}
		if (size == 4) {
			multiplayer = 1.5f;
		}
		if (size == 3) {
			multiplayer = 1;
		}
		if (size == 2) {
			multiplayer = .75f;
		}
		if (size == 1) {
			multiplayer = .5f;
		}
		// Icon rects are hard-coded for each size level. For fists and the one-handed weapons, the
		// size-3 rect of 100 by 50 is scaled by the multiplayer factors: level 5 gives 175 by 87.5
		// and level 1 gives 50 by 25. Each x is the screen width minus half the rect width.
		if (weapon == "fists") {
			if (size == 5) {
				GUI.Label(new Rect(Screen.width - 87.5f, 0, 175, 87.5f), fists);
			}
			if (size == 4) {
				GUI.Label(new Rect(Screen.width - 75, 0, 150, 75), fists);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 50, 0, 100, 50), fists);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 37.5f, 0, 75, 37.5f), fists);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 25, 0, 50, 25), fists);
			}
		}
		// Firearm icons at levels 5 and 4 get a negative y, which shifts them upward past the top
		// edge.
		if (weapon == "pistol") {
			if (size == 5) {
				GUI.Label(new Rect(Screen.width - 87.5f, -10, 175, 87.5f), pistol);
			}
			if (size == 4) {
				GUI.Label(new Rect(Screen.width - 75, -4, 150, 75), pistol);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 50, 0, 100, 50), pistol);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 37.5f, 0, 75, 37.5f), pistol);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 25, 0, 50, 25), pistol);
			}
		}
		if (weapon == "desertEagle") {
			if (size == 5) {
				GUI.Label(new Rect(Screen.width - 87.5f, -10, 175, 87.5f), desertEagle);
			}
			if (size == 4) {
				GUI.Label(new Rect(Screen.width - 75, -4, 150, 75), desertEagle);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 50, 0, 100, 50), desertEagle);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 37.5f, 0, 75, 37.5f), desertEagle);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 25, 0, 50, 25), desertEagle);
			}
		}
		if (weapon == "revolver") {
			if (size == 5) {
				GUI.Label(new Rect(Screen.width - 87.5f, -10, 175, 87.5f), revolver);
			}
			if (size == 4) {
				GUI.Label(new Rect(Screen.width - 75, -4, 150, 75), revolver);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 50, 0, 100, 50), revolver);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 37.5f, 0, 75, 37.5f), revolver);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 25, 0, 50, 25), revolver);
			}
		}
		if (weapon == "magnum") {
			if (size == 5) {
				GUI.Label(new Rect(Screen.width - 87.5f, -10, 175, 87.5f), magnum);
			}
			if (size == 4) {
				GUI.Label(new Rect(Screen.width - 75, -4, 150, 75), magnum);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 50, 0, 100, 50), magnum);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 37.5f, 0, 75, 37.5f), magnum);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 25, 0, 50, 25), magnum);
			}
		}
		if (weapon == "uzi") {
			if (size == 5) {
				GUI.Label(new Rect(Screen.width - 87.5f, -7, 175, 87.5f), uzi);
			}
			if (size == 4) {
				GUI.Label(new Rect(Screen.width - 75, -4, 150, 75), uzi);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 50, 0, 100, 50), uzi);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 37.5f, 0, 75, 37.5f), uzi);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 25, 0, 50, 25), uzi);
			}
		}
		if (weapon == "grenade") {
			if (size == 5) {
				GUI.Label(new Rect(Screen.width - 87.5f, -7, 175, 87.5f), grenade);
			}
			if (size == 4) {
				GUI.Label(new Rect(Screen.width - 75, -4, 150, 75), grenade);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 50, 0, 100, 50), grenade);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 37.5f, 0, 75, 37.5f), grenade);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 25, 0, 50, 25), grenade);
			}
		}
		// Long and heavy weapons use larger rects with their own offsets, which are not a straight
		// multiple of the level-3 size.
		if (weapon == "ak") {
			if (size == 5) {
				GUI.Label(new Rect((Screen.width - 143.5f), -36.25f, 217.5f, 145), ak);
			}
			if (size == 4) {
				GUI.Label(new Rect((Screen.width - 123), -30.625f, 183.75f, 122.5f), ak);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 92, -24.375f, 146.25f, 97.5f), ak);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 69, -18.75f, 112.5f, 75), ak);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 45, -12.5f, 75, 50), ak);
			}
		}
		if (weapon == "ma") {
			if (size == 5) {
				GUI.Label(new Rect(Screen.width - 143.5f, -5, 145, 145), ma);
			}
			if (size == 4) {
				GUI.Label(new Rect(Screen.width - 123, -5, 122.5f, 122.5f), ma);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 92, -5, 85, 97.5f), ma);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 69, -5, 65, 75), ma);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 45, -5, 40, 50), ma);
			}
		}
		if (weapon == "shotgun") {
			if (size == 5) {
				GUI.Label(new Rect(Screen.width - 143.5f, -5, 145, 145), shotgun);
			}
			if (size == 4) {
				GUI.Label(new Rect(Screen.width - 123, -5, 122.5f, 122.5f), shotgun);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 92, -5, 85, 97.5f), shotgun);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 69, -5, 65, 75), shotgun);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 45, -5, 40, 50), shotgun);
			}
		}
		if (weapon == "aa") {
			if (size == 5) {
				GUI.Label(new Rect(Screen.width - 143.5f, -5, 145, 145), aa);
			}
			if (size == 4) {
				GUI.Label(new Rect(Screen.width - 123, -5, 122.5f, 122.5f), aa);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 92, -5, 85, 97.5f), aa);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 69, -5, 65, 75), aa);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 45, -5, 40, 50), aa);
			}
		}
		if (weapon == "mg") {
			if (size == 5) {
				GUI.Label(new Rect(Screen.width - 143.5f, 16, 145, 145), mg);
			}
			if (size == 4) {
				GUI.Label(new Rect(Screen.width - 123, 16, 122.5f, 122.5f), mg);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 92, 10, 85, 97.5f), mg);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 69, 8, 65, 75), mg);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 45, 4, 40, 50), mg);
			}
		}
		if (weapon == "rocketLauncher") {
			if (size == 5) {
				GUI.Label(new Rect(Screen.width - 143.5f, 16, 145, 145), rocketLauncher);
			}
			if (size == 4) {
				GUI.Label(new Rect(Screen.width - 123, 16, 122.5f, 122.5f), rocketLauncher);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 92, 10, 85, 97.5f), rocketLauncher);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 69, 8, 65, 75), rocketLauncher);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 45, 4, 40, 50), rocketLauncher);
			}
		}
		if (weapon == "flameThrower") {
			if (size == 5) {
				GUI.Label(new Rect(Screen.width - 143.5f, 16, 145, 145), flameThrower);
			}
			if (size == 4) {
				GUI.Label(new Rect(Screen.width - 123, 16, 122.5f, 122.5f), flameThrower);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 92, 10, 85, 97.5f), flameThrower);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 69, 8, 65, 75), flameThrower);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 45, 4, 40, 50), flameThrower);
			}
		}
		if (weapon == "laserBlaster") {
			if (size == 5) {
				GUI.Label(new Rect(Screen.width - 143.5f, -32, 145, 145), laserBlaster);
			}
			if (size == 4) {
				GUI.Label(new Rect(Screen.width - 123, -25, 122.5f, 122.5f), laserBlaster);
			}
			if (size == 3) {
				GUI.Label(new Rect(Screen.width - 92, -19, 85, 97.5f), laserBlaster);
			}
			if (size == 2) {
				GUI.Label(new Rect(Screen.width - 69, -15, 65, 75), laserBlaster);
			}
			if (size == 1) {
				GUI.Label(new Rect(Screen.width - 45, -12, 40, 50), laserBlaster);
			}
		}
		// The picker windows draw only while selectWeapon is set and timeScale is not 0. Window 0
		// holds the category buttons and sits right above window 1. For example, on a 1280 by 720
		// screen, window 1 spans y 284 to 436 and window 0 spans y 194 to 284.
		if (selectWeapon && Time.timeScale != 0) {
			GUI.skin = windowSkin;
			GUI.Window(0, new Rect(Screen.width / 2 - typeWindowX / 2, Screen.height / 2 - typeWindowY - chooseWindowY / 2, typeWindowX, typeWindowY), this.ChooseWeaponType, string.Empty);
			GUI.Window(1, new Rect(Screen.width / 2 - chooseWindowX / 2, Screen.height / 2 - chooseWindowY / 2, chooseWindowX, chooseWindowY), this.ChooseWeapon, string.Empty);
			// Setting the skin to null restores the default skin, so later GUI calls in the frame
			// do not use windowSkin.
			GUI.skin = null;
		}
	}

	/// <summary>
	/// Picker sizes in pixels, computed once in Start from the screen size.
	/// </summary>
	int chooseWindowX;
	int chooseWindowY;
	int chooseButton;
	
	/// <summary>
	/// Draws five equal category buttons across window 0. A click only changes chooseWeapon, which
	/// ChooseWeapon reads to decide which weapon buttons to draw. The strings must match the ones
	/// ChooseWeapon compares.
	/// </summary>
	public virtual  void ChooseWeaponType(int windowID)
	{
		if (GUI.Button(new Rect(0, 0, typeButtonX, typeButtonY), language.cur.melee, normalStyle)) {
			chooseWeapon = "Melee";
		}
		if (GUI.Button(new Rect(typeButtonX, 0, typeButtonX, typeButtonY), language.cur.oneHanded, normalStyle)) {
			chooseWeapon = "One Handed";
		}
		if (GUI.Button(new Rect(typeButtonX * 2, 0, typeButtonX, typeButtonY), language.cur.twoHanded, normalStyle)) {
			chooseWeapon = "Two Handed";
		}
		if (GUI.Button(new Rect(typeButtonX * 3, 0, typeButtonX, typeButtonY), language.cur.heavy, normalStyle)) {
			chooseWeapon = "Heavy";
		}
		if (GUI.Button(new Rect(typeButtonX * 4, 0, typeButtonX, typeButtonY), language.cur.throwable, normalStyle)) {
			chooseWeapon = "Throwable";
		}
	}
	
	/// <summary>
	/// Draws the weapons of the current category as square buttons placed left to right,
	/// chooseButton pixels apart. A click closes the picker, stores the weapon and its animation
	/// type, and starts ChangeWeapon. Category and weaponType differ in places: ak sits under Two
	/// Handed with heavyHands, and rocketLauncher under Heavy with doubleHand.
	/// </summary>
	public virtual  void ChooseWeapon(int windowID)
	{
		if (chooseWeapon == "Melee") {
			if (GUI.Button(new Rect(0, 0, chooseButton, chooseButton), fists, normalIconStyle)) {
				selectWeapon = false;
				weapon = "fists";
				weaponType = "fists";
				StartCoroutine(this.ChangeWeapon());
			}
		}
		if (chooseWeapon == "One Handed") {
			if (GUI.Button(new Rect(0, 0, chooseButton, chooseButton), pistol, normalIconStyle)) {
				selectWeapon = false;
				weapon = "pistol";
				weaponType = "hand";
				StartCoroutine(this.ChangeWeapon());
			}
			if (GUI.Button(new Rect(chooseButton, 0, chooseButton, chooseButton), desertEagle, normalIconStyle)) {
				selectWeapon = false;
				weapon = "desertEagle";
				weaponType = "hand";
				StartCoroutine(this.ChangeWeapon());
			}
			if (GUI.Button(new Rect(chooseButton * 2, 0, chooseButton, chooseButton), revolver, normalIconStyle)) {
				selectWeapon = false;
				weapon = "revolver";
				weaponType = "hand";
				StartCoroutine(this.ChangeWeapon());
			}
			if (GUI.Button(new Rect(chooseButton * 3, 0, chooseButton, chooseButton), magnum, normalIconStyle)) {
				selectWeapon = false;
				weapon = "magnum";
				weaponType = "hand";
				StartCoroutine(this.ChangeWeapon());
			}
			if (GUI.Button(new Rect(chooseButton * 4, 0, chooseButton, chooseButton), uzi, normalIconStyle)) {
				selectWeapon = false;
				weapon = "uzi";
				weaponType = "hand";
				StartCoroutine(this.ChangeWeapon());
			}
		}
		if (chooseWeapon == "Two Handed") {
			if (GUI.Button(new Rect(0, 0, chooseButton, chooseButton), ak, normalIconStyle)) {
				selectWeapon = false;
				weapon = "ak";
				weaponType = "heavyHands";
				StartCoroutine(this.ChangeWeapon());
			}
			if (GUI.Button(new Rect(chooseButton, 0, chooseButton, chooseButton), shotgun, normalIconStyle)) {
				selectWeapon = false;
				weapon = "shotgun";
				weaponType = "doubleHand";
				StartCoroutine(this.ChangeWeapon());
			}
			if (GUI.Button(new Rect(chooseButton * 2, 0, chooseButton, chooseButton), aa, normalIconStyle)) {
				selectWeapon = false;
				weapon = "aa";
				weaponType = "doubleHand";
				StartCoroutine(this.ChangeWeapon());
			}
			if (GUI.Button(new Rect(chooseButton * 3, 0, chooseButton, chooseButton), ma, normalIconStyle)) {
				selectWeapon = false;
				weapon = "ma";
				weaponType = "doubleHand";
				StartCoroutine(this.ChangeWeapon());
			}
			if (GUI.Button(new Rect(chooseButton * 4, 0, chooseButton, chooseButton), laserBlaster, normalIconStyle)) {
				selectWeapon = false;
				weapon = "laserBlaster";
				weaponType = "doubleHand";
				StartCoroutine(this.ChangeWeapon());
			}
		}
		if (chooseWeapon == "Heavy") {
			if (GUI.Button(new Rect(0, 0, chooseButton, chooseButton), mg, normalIconStyle)) {
				selectWeapon = false;
				weapon = "mg";
				weaponType = "heavyHands";
				StartCoroutine(this.ChangeWeapon());
			}
			if (GUI.Button(new Rect(chooseButton, 0, chooseButton, chooseButton), rocketLauncher, normalIconStyle)) {
				selectWeapon = false;
				weapon = "rocketLauncher";
				weaponType = "doubleHand";
				StartCoroutine(this.ChangeWeapon());
			}
			if (GUI.Button(new Rect(chooseButton * 2, 0, chooseButton, chooseButton), flameThrower, normalIconStyle)) {
				selectWeapon = false;
				weapon = "flameThrower";
				weaponType = "heavyHands";
				StartCoroutine(this.ChangeWeapon());
			}
		}
		if (chooseWeapon == "Throwable") {
			if (GUI.Button(new Rect(0, 0, chooseButton, chooseButton), grenade, normalIconStyle)) {
				selectWeapon = false;
				weapon = "grenade";
				weaponType = "throw";
				StartCoroutine(this.ChangeWeapon());
			}
			if (GUI.Button(new Rect(chooseButton, 0, chooseButton, chooseButton), molotov, normalIconStyle)) {
				selectWeapon = false;
				weapon = "molotov";
				weaponType = "throw";
				StartCoroutine(this.ChangeWeapon());
			}
		}
	}
	
	/// <summary>
	/// Seconds between shoves, and the flag that LoadShove restores after that delay.
	/// </summary>
	public float shoveRate ;
	public bool canShove ;
	
	/// <summary>
	/// Aligns the player with dummy, then attacks or shoves. The copied values are raw quaternion
	/// components, not Euler angles, and w keeps its old value. Writing the rotation back three
	/// times lets each step read what the previous step wrote.
	/// </summary>
	public virtual  void RotateToTouch()
	{
		float touchRotationY = dummy.transform.rotation.x;
		Quaternion localRotation = this.transform.localRotation;
		localRotation.y = touchRotationY;
		this.transform.localRotation = localRotation;
		localRotation = this.transform.localRotation;
		localRotation.z = 0;
		this.transform.localRotation = localRotation;
		localRotation = this.transform.localRotation;
		localRotation.x = 0;
		this.transform.localRotation = localRotation;
		// A lowered weapon shoves at most once per shoveRate. canShove is cleared right after
		// StartCoroutine; LoadShove yields before it sets the flag, so this order holds.
		if (!shoveInstead) {
			this.Attack();
		}
		else if (canShove) {
			this.Shove();
			StartCoroutine(this.LoadShove());
			canShove = false;
		}
	}

	/// <summary>
	/// Uses scaled time, so the 0.3-second default stretches under a slowed timeScale.
	/// </summary>
	public virtual  IEnumerator LoadShove()
	{
		yield return new WaitForSeconds(shoveRate);
		canShove = true;
	}

	/// <summary>
	/// Plays the family's shove clip at triple speed. For any weapon but fists, it also triggers
	/// the right fist's shove hit, so the strike comes from the fist component.
	/// </summary>
	public virtual  void Shove()
	{
		if (weapon == "aa" || weapon == "laserBlaster" || weapon == "ma" || weapon == "shotgun" || weapon == "rocketLauncher") {
			animation["DoubleHandShove"].speed = 3;
			animation.Play("DoubleHandShove");
		}
		if (weapon == "ak" || weapon == "flameThrower" || weapon == "mg") {
			animation["HeavyHandsShove"].speed = 3;
			animation.Play("HeavyHandsShove");
		}
		if (weapon == "pistol" || weapon == "uzi" || weapon == "desertEagle" || weapon == "revolver" || weapon == "magnum") {
			animation["HandShove"].speed = 3;
			animation.Play("HandShove");
		}
		if (weapon != "fists") {
			((HandFist)rightFist.GetComponent(typeof(HandFist))).ShoveAttack();
		}
	}
	
	/// <summary>
	/// Sizes the picker from the screen, and integer division drops remainders. For example, on a
	/// 1280-pixel-wide screen, chooseWindowX is 1066 with 152-pixel square buttons, and typeWindowX
	/// is 1173 with type buttons 234 wide.
	/// </summary>
	public virtual  void Start()
	{
		chooseWindowX = Screen.width * 5 / 6;
		chooseWindowY = chooseWindowX / 7;
		chooseButton = chooseWindowX / 7;
		
		typeWindowX = Screen.width * 11 / 12;
		typeWindowY = Screen.height / 8;
		typeButtonX = typeWindowX/5;
		typeButtonY = typeWindowY;
		
		// Punches play once at 1.5 speed until Attack applies playerFistsSpeed. The fists block
		// clip clamps, so the guard stays up while the button is held.
		animation["FFist"].wrapMode = WrapMode.Once;
		animation["FFist"].speed = 1.5f;
		animation["SFist"].wrapMode = WrapMode.Once;
		animation["SFist"].speed = 1.5f;
		animation["fistsBlock"].wrapMode = WrapMode.ClampForever;
		animation.Play("fistsDraw");
		// Screens narrower than 600 pixels get the smaller button font.
		if (Screen.width < 600) {
			normalStyle.font = normalFontSmall;
		}
		else {
			normalStyle.font = normalFontNormal;
		}
		// Both objects are located by tag; if either tag is missing, Start throws a null reference
		// exception.
		language = (Language)GameObject.FindWithTag("Language").GetComponent(typeof(Language));
		menu = (PauseMenu)GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu));
		// PlayerPrefs.GetInt returns 0 for a missing key, so a first run starts both counters at
		// zero.
		fistsBlocks = PlayerPrefs.GetInt("FistsBlocks");
		longestBlockingTime = PlayerPrefs.GetInt("FistsLongestTimeBlocking");
	}

	/// <summary>
	/// SoundStart and SoundStop touch the held weapon's audio only when the weapon is ma.
	/// </summary>
	public virtual  void SoundStart()
	{
		if (weapon == "ma") {
			heldWeapon.audio.Play();
		}
	}

	public virtual  void SoundStop()
	{
		if (weapon == "ma") {
			heldWeapon.audio.Stop();
		}
	}

	/// <summary>
	/// Runs only at normal speed, refusing both scale 0 and the picker's 0.1. It reads touch 0, so
	/// it expects at least one active touch.
	/// </summary>
	public virtual  void Attack()
	{
		float random = UnityEngine.Random.value;
		if (Time.timeScale != 0 && Time.timeScale != .1f) {
			if (weapon == "fists") {
				if (Input.GetTouch(0).phase == TouchPhase.Began) {
					// A random draw picks the right or left fist evenly. A fist cannot start while
					// the other fist's clip is still enabled. Each swing adds one to FistsSwings.
					if (random > .5f && !animation["SFist"].enabled) {
						animation["FFist"].speed = playerFistsSpeed;
						animation.Play("FFist");
						((HandFist)rightFist.GetComponent(typeof(HandFist))).HandAttack();
						PlayerPrefs.SetInt("FistsSwings", PlayerPrefs.GetInt("FistsSwings") + 1);
					}
					if (random <= .5f && !animation["FFist"].enabled) {
						animation["SFist"].speed = playerFistsSpeed;
						animation.Play("SFist");
						((HandFist)leftFist.GetComponent(typeof(HandFist))).HandAttack();
						PlayerPrefs.SetInt("FistsSwings", PlayerPrefs.GetInt("FistsSwings") + 1);
					}
				}
			}
			// Throwables arm when a touch begins and are thrown when it ends. canThrowActive is
			// false during ChangeWeapon, so nothing can be armed mid-swap. pinOut and beenLit
			// record an armed item for ChangeWeapon to throw.
			if (weaponType == "throw") {
				if (heldWeapon.GetComponent(typeof(GrenadeHand))) {
					if (Input.GetTouch(0).phase == TouchPhase.Began && canThrowActive) {
						((GrenadeHand)heldWeapon.GetComponent(typeof(GrenadeHand))).GrenadeActive();
						pinOut = true;
					}
					if (Input.GetTouch(0).phase == TouchPhase.Ended && pinOut) {
						((GrenadeHand)heldWeapon.GetComponent(typeof(GrenadeHand))).Throw();
						pinOut = false;
					}
					this.AmmoFeedback();
				}
				if (heldWeapon.GetComponent(typeof(MolotovHand))) {
					if (Input.GetTouch(0).phase == TouchPhase.Began && canThrowActive) {
						((MolotovHand)heldWeapon.GetComponent(typeof(MolotovHand))).MolotovActive();
						beenLit = true;
					}
					if (Input.GetTouch(0).phase == TouchPhase.Ended && beenLit) {
						((MolotovHand)heldWeapon.GetComponent(typeof(MolotovHand))).Throw();
						beenLit = false;
					}
					this.AmmoFeedback();
				}
			}
			// The held weapon's component does the firing, and AmmoFeedback then copies its ammo
			// for OnGUI.
			if (weaponType == "hand") {
				((Pistol)heldWeapon.GetComponent(typeof(Pistol))).PistolAcitve();
				this.AmmoFeedback();
			}
			// aa fires through the Shotgun component and ma through HeavyHands, so those weapons'
			// objects must carry those components.
			if (weaponType == "doubleHand") {
				if (weapon == "shotgun") {
					((Shotgun)heldWeapon.GetComponent(typeof(Shotgun))).ShotgunAcitve();
				}
				if (weapon == "aa") {
					((Shotgun)heldWeapon.GetComponent(typeof(Shotgun))).ShotgunAcitve();
				}
				if (weapon == "ma") {
					((HeavyHands)heldWeapon.GetComponent(typeof(HeavyHands))).HevyHandAcitve();
				}
				if (weapon == "rocketLauncher") {
					((RocketLauncher)heldWeapon.GetComponent(typeof(RocketLauncher))).RocketLauncherAcitve();
				}
				if (weapon == "laserBlaster") {
					((Laser)heldWeapon.GetComponent(typeof(Laser))).LaserAcitve();
				}
				this.AmmoFeedback();
			}
			if (weaponType == "heavyHands") {
				if (weapon == "ak") {
					((HeavyHands)heldWeapon.GetComponent(typeof(HeavyHands))).HevyHandAcitve();
				}
				if (weapon == "mg") {
					((HeavyHands)heldWeapon.GetComponent(typeof(HeavyHands))).HevyHandAcitve();
				}
				// The flamethrower's sound starts once. It stops when touch 0 ends or is
				// cancelled, or when noSoundReload is set, and canSound is re-armed on stop.
				if (weapon == "flameThrower") {
					((Flame)heldWeapon.GetComponent(typeof(Flame))).FlameAcitve();
					if (canSound && !noSoundReload) {
						heldWeapon.audio.Play();
						canSound = false;
					}
					if (Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled || noSoundReload) {
						heldWeapon.audio.Stop();
						canSound = true;
					}
				}
				this.AmmoFeedback();
			}
		}
	}

	/// <summary>
	/// Swaps the visible weapon after a pick. Example from ak to pistol: heavyHandsHide plays,
	/// DisableWeapons hides all but the pistol at 0.25 s, handDraw starts at 0.5 s and the pistol
	/// appears at 0.75 s. From fists, the draw is immediate and the pistol appears at 0.25 s.
	/// </summary>
	public virtual  IEnumerator ChangeWeapon()
	{
		// Any armed grenade or molotov is thrown before the swap, and its flag is cleared.
		if (pinOut) {
			((GrenadeHand)heldWeapon.GetComponent(typeof(GrenadeHand))).Throw();
			pinOut = false;
		}
		if (beenLit) {
			((MolotovHand)heldWeapon.GetComponent(typeof(MolotovHand))).Throw();
			beenLit = false;
		}
		// Blocks throwable arming until the swap finishes at the end of this method.
		canThrowActive = false;
		PlayerPrefs.SetInt("Weapon Changed", PlayerPrefs.GetInt("Weapon Changed") + 1);
		// Runs in parallel and reads weapon after its own 0.25 s wait.
		StartCoroutine(this.DisableWeapons());
		if (weaponType == "fists") {
			animation.Play(prevWeaponType + "Hide");
			animation.Play("fistsDraw");
			once = false;
		}
		if (weaponType == "melee") {
		}
		if (weaponType == "hand") {
			animation.Play(prevWeaponType + "Hide");
			StartCoroutine(this.DrawHand());
			once = false;
			yield return new WaitForSeconds(.25f);
			if (weapon == "pistol") {
				if (prevWeaponType != "fists") {
					yield return new WaitForSeconds(.5f);
					weapPistol.SetActiveRecursively(true);
				}
				else {
					weapPistol.SetActiveRecursively(true);
				}
			}
			if (weapon == "desertEagle") {
				if (prevWeaponType != "fists") {
					yield return new WaitForSeconds(.5f);
					weapDesertEagle.SetActiveRecursively(true);
				}
				else {
					weapDesertEagle.SetActiveRecursively(true);
				}
			}
			if (weapon == "revolver") {
				if (prevWeaponType != "fists") {
					yield return new WaitForSeconds(.5f);
					weapRevolver.SetActiveRecursively(true);
				}
				else {
					weapRevolver.SetActiveRecursively(true);
				}
			}
			if (weapon == "magnum") {
				if (prevWeaponType != "fists") {
					yield return new WaitForSeconds(.5f);
					weapMagnum.SetActiveRecursively(true);
				}
				else {
					weapMagnum.SetActiveRecursively(true);
				}
			}
			if (weapon == "uzi") {
				if (prevWeaponType != "fists") {
					yield return new WaitForSeconds(.5f);
					weapUzi.SetActiveRecursively(true);
				}
				else {
					weapUzi.SetActiveRecursively(true);
				}
			}
		}
		// Throwables also run their start method after they are turned on.
		if (weaponType == "throw") {
			animation.Play(prevWeaponType + "Hide");
			animation.Play("throwDraw");
			once = false;
			yield return new WaitForSeconds(.25f);
			if (weapon == "grenade") {
				if (prevWeaponType != "fists") {
					yield return new WaitForSeconds(.5f);
					weapGrenade.SetActiveRecursively(true);
				}
				else {
					weapGrenade.SetActiveRecursively(true);
				}
				((GrenadeHand)weapGrenade.GetComponent(typeof(GrenadeHand))).GrenadeStart();
			}
			if (weapon == "molotov") {
				if (prevWeaponType != "fists") {
					yield return new WaitForSeconds(.5f);
					weapMolotov.SetActiveRecursively(true);
				}
				else {
					weapMolotov.SetActiveRecursively(true);
				}
				((MolotovHand)weapMolotov.GetComponent(typeof(MolotovHand))).MolotovStart();
			}
		}
		// The two-handed and heavy families wait 0.25 s whatever the previous type was.
		if (weaponType == "doubleHand") {
			animation.Play(prevWeaponType + "Hide");
			animation.Play("doubleHandDraw");
			once = false;
			yield return new WaitForSeconds(.25f);
			if (weapon == "shotgun") {
				weapShotgun.SetActiveRecursively(true);
			}
			if (weapon == "aa") {
				weapAa.SetActiveRecursively(true);
			}
			if (weapon == "ma") {
				weapMa.SetActiveRecursively(true);
			}
			if (weapon == "rocketLauncher") {
				weapRocketLauncher.SetActiveRecursively(true);
			}
			if (weapon == "laserBlaster") {
				weapLaserBlaster.SetActiveRecursively(true);
			}
		}
		if (weaponType == "heavyHands") {
			animation.Play(prevWeaponType + "Hide");
			animation.Play("heavyHandsDraw");
			once = false;
			yield return new WaitForSeconds(.25f);
			if (weapon == "ak") {
				weapAk.SetActiveRecursively(true);
			}
			if (weapon == "mg") {
				weapMg.SetActiveRecursively(true);
			}
			if (weapon == "flameThrower") {
				weapFlameThrower.SetActiveRecursively(true);
			}
		}
		if (weaponType == "heavy") {
		}
		if (weaponType == "shoulder") {
		}
		// FindWithTag returns only active objects, so this picks up the weapon just turned on. On
		// the fists path nothing yields before this line, so it runs before DisableWeapons has
		// hidden the previous weapon.
		heldWeapon = GameObject.FindWithTag("HeldWeapon");
		canThrowActive = true;
		// Refreshes the ammo shown by OnGUI; AmmoFeedback does nothing for fists.
		this.AmmoFeedback();
	}

	/// <summary>
	/// Delays the hand draw by 0.5 s unless the previous type was fists, matching the timing for
	/// turning on the weapon object in ChangeWeapon.
	/// </summary>
	public virtual  IEnumerator DrawHand()
	{
		if (prevWeaponType == "fists") {
			animation.Play("handDraw");
		}
		else {
			yield return new WaitForSeconds(.5f);
			animation.Play("handDraw");
		}
	}

	/// <summary>
	/// Called on every frame the picker is open, before any new weaponType is set.
	/// </summary>
	public virtual  void SaveType()
	{
		prevWeaponType = weaponType;
		once = true;
	}

	/// <summary>
	/// After 0.25 s, turns off every weapon object except the one named by weapon at that moment.
	/// If another pick happened during the wait, the newer weapon is the one kept.
	/// </summary>
	public virtual  IEnumerator DisableWeapons()
	{
		yield return new WaitForSeconds(.25f);
		if (weapon != "pistol") {
			weapPistol.SetActiveRecursively(false);
		}
		if (weapon != "desertEagle") {
			weapDesertEagle.SetActiveRecursively(false);
		}
		if (weapon != "revolver") {
			weapRevolver.SetActiveRecursively(false);
		}
		if (weapon != "magnum") {
			weapMagnum.SetActiveRecursively(false);
		}
		if (weapon != "uzi") {
			weapUzi.SetActiveRecursively(false);
		}
		if (weapon != "grenade") {
			weapGrenade.SetActiveRecursively(false);
		}
		if (weapon != "molotov") {
			weapMolotov.SetActiveRecursively(false);
		}
		if (weapon != "ak") {
			weapAk.SetActiveRecursively(false);
		}
		if (weapon != "shotgun") {
			weapShotgun.SetActiveRecursively(false);
		}
		if (weapon != "aa") {
			weapAa.SetActiveRecursively(false);
		}
		if (weapon != "ma") {
			weapMa.SetActiveRecursively(false);
		}
		if (weapon != "laserBlaster") {
			weapLaserBlaster.SetActiveRecursively(false);
		}
		if (weapon != "mg") {
			weapMg.SetActiveRecursively(false);
		}
		if (weapon != "rocketLauncher") {
			weapRocketLauncher.SetActiveRecursively(false);
		}
		if (weapon != "flameThrower") {
			weapFlameThrower.SetActiveRecursively(false);
		}
	}

	/// <summary>
	/// Copies ammo and clipCapacity from whichever weapon component heldWeapon has. If several are
	/// present, the last check in this order wins. Skipped for melee and fists, so the fields keep
	/// their old values there.
	/// </summary>
	public virtual  void AmmoFeedback()
	{
		if (weaponType != "melee" && weaponType != "fists") {
			if (heldWeapon.GetComponent(typeof(Shotgun))) {
				ammo = ((Shotgun)heldWeapon.GetComponent(typeof(Shotgun))).ammo;
				clipCapacity = ((Shotgun)heldWeapon.GetComponent(typeof(Shotgun))).clipCapacity;
			}
			if (heldWeapon.GetComponent(typeof(HeavyHands))) {
				ammo = ((HeavyHands)heldWeapon.GetComponent(typeof(HeavyHands))).ammo;
				clipCapacity = ((HeavyHands)heldWeapon.GetComponent(typeof(HeavyHands))).clipCapacity;
			}
			if (heldWeapon.GetComponent(typeof(Pistol))) {
				ammo = ((Pistol)heldWeapon.GetComponent(typeof(Pistol))).ammo;
				clipCapacity = ((Pistol)heldWeapon.GetComponent(typeof(Pistol))).clipCapacity;
			}
			if (heldWeapon.GetComponent(typeof(RocketLauncher))) {
				ammo = ((RocketLauncher)heldWeapon.GetComponent(typeof(RocketLauncher))).ammo;
				clipCapacity = ((RocketLauncher)heldWeapon.GetComponent(typeof(RocketLauncher))).clipCapacity;
			}
			if (heldWeapon.GetComponent(typeof(Flame))) {
				ammo = ((Flame)heldWeapon.GetComponent(typeof(Flame))).ammo;
				clipCapacity = ((Flame)heldWeapon.GetComponent(typeof(Flame))).clipCapacity;
			}
			if (heldWeapon.GetComponent(typeof(GrenadeHand))) {
				ammo = ((GrenadeHand)heldWeapon.GetComponent(typeof(GrenadeHand))).ammo;
				clipCapacity = ((GrenadeHand)heldWeapon.GetComponent(typeof(GrenadeHand))).clipCapacity;
			}
			if (heldWeapon.GetComponent(typeof(Laser))) {
				ammo = ((Laser)heldWeapon.GetComponent(typeof(Laser))).ammo;
				clipCapacity = ((Laser)heldWeapon.GetComponent(typeof(Laser))).clipCapacity;
			}
			if (heldWeapon.GetComponent(typeof(MolotovHand))) {
				ammo = ((MolotovHand)heldWeapon.GetComponent(typeof(MolotovHand))).ammo;
				clipCapacity = ((MolotovHand)heldWeapon.GetComponent(typeof(MolotovHand))).clipCapacity;
			}
		}
	}
	
	/// <summary>
	/// Turns off heldWeapon and every weapon object in one pass, with no delay.
	/// </summary>
	public virtual  void Main()
	{
		heldWeapon.SetActiveRecursively(false);
		weapPistol.SetActiveRecursively(false);
		weapDesertEagle.SetActiveRecursively(false);
		weapRevolver.SetActiveRecursively(false);
		weapMagnum.SetActiveRecursively(false);
		weapUzi.SetActiveRecursively(false);
		weapGrenade.SetActiveRecursively(false);
		weapAk.SetActiveRecursively(false);
		weapMa.SetActiveRecursively(false);
		weapMg.SetActiveRecursively(false);
		weapShotgun.SetActiveRecursively(false);
		weapAa.SetActiveRecursively(false);
		weapRocketLauncher.SetActiveRecursively(false);
		weapFlameThrower.SetActiveRecursively(false);
		weapLaserBlaster.SetActiveRecursively(false);
		weapMolotov.SetActiveRecursively(false);
	}
	
	/// <summary>
	/// Skin applied to both picker windows.
	/// </summary>
	public GUISkin windowSkin;
	
	/// <summary>
	/// Category window and button sizes, set in Start. Each button is a fifth of the window width
	/// and its full height.
	/// </summary>
	int typeWindowX;
	int typeWindowY;
	int typeButtonX;
	int typeButtonY;
	
	/// <summary>
	/// Start chooses one of these fonts for normalStyle based on screen width.
	/// </summary>
	public Font normalFontSmall;
	public Font normalFontNormal;
	
	/// <summary>
	/// normalStyle draws the category buttons and normalIconStyle draws the weapon icon buttons.
	/// </summary>
	public GUIStyle normalStyle;
	public GUIStyle normalIconStyle;
	
	/// <summary>
	/// beenLit and pinOut mark an armed molotov or grenade that is waiting for release.
	/// canThrowActive is false while ChangeWeapon runs.
	/// </summary>
	public bool beenLit;
	public bool pinOut;
	public bool canThrowActive;
}
