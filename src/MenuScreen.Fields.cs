/*
 * Holds the main menu's state: which panel is open, the settings it edits, and the textures,
 * styles and fonts assigned in the Inspector. Start runs once when the scene loads. It picks small
 * or normal fonts from the screen width, computes the main button layout, and checks the saved
 * gamemode, language, GUI size and opacity, replacing bad values. It then reads the outfit toggles
 * and the zombie and wave settings from PlayerPrefs. StatsTypeWindow draws the tab row of the
 * stats screen and reads language.cur, so it depends on Start having already found the Language
 * component.
 */
using UnityEngine;

// MenuScreen's fields, its Start (the saved settings read in) and the stats type bar.
[System.Serializable]
public partial class MenuScreen : MonoBehaviour {

	/// <summary>
	/// Start sets unPause to true and canMenu to false. On a first launch with no saved language,
	/// Start sets unPause back to false while it opens the language panel.
	/// </summary>
	private bool unPause = false;
	private bool canMenu = true;

	/// <summary>
	/// Each flag marks one menu panel as open. Of these, only langLook is set here, by Start on
	/// first launch.
	/// </summary>
	private bool shopLook;
	private bool statsShow;
	private bool mapLook;
	private bool setLook;
	private bool langLook;

	private bool askResetCurrent;
	private bool doubleAskCurrent;
	private bool askResetAll;
	private bool doubleAskAll;

	public int buttonWidth;
	public int buttonHeight;

	public Texture2D imageSuburb;
	public Texture2D imageRoofs;
	public Texture2D imageStreet;
	public Texture2D imageTheMansion;
	public Texture2D imageTutorial;
	public Texture2D imageMetro;
	public Texture2D imageCanals;
	public Texture2D imageBuilding;
	public Texture2D imageTwoBuildings;
		
	public string mapSelected = "None";

	/// <summary>
	/// Start fills each current value and its old twin from the same PlayerPrefs key, so the two
	/// are equal until the current one is edited.
	/// </summary>
	public string zombieLimitStr;
	public int zombieLimit;
	public string warmUpTimeStr;
	public int warmUpTime = 5;
	public int normalChanse;
	public int fastChanse;
	public int heavyChanse;
	public string oldColour;
	public int oldLimit;
	public int oldFast;
	public int oldNormal;
	public int oldHeavy;
	public int oldWarmUpTime;

	public int waveDelayStr;
	public int waveDelay;
	public int firstWaveStr;
	public int firstWave;
	public object waveMultiplayerStr;
	public float waveMultiplayer;
	public int waveLimitStr;
	public int waveLimit;
	public string gamemode = "Normal";
	public int oldWaveDelay;
	/// <summary>
	/// Declared as float but filled from an int key, so it always starts as a whole number.
	/// </summary>
	public float oldFirstWave;
	public float oldWaveMultiplayer;
	public int oldWaveLimit;
	public string oldGamemode;

	private bool playerWindow;
	private bool zombieWindow;
	private bool gamemodeWindow;
	private bool preview;
	private GameObject clone;
	public GameObject previews;
	public Texture2D cap;
	public Texture2D cowboyHat;
	public Texture2D cylinder;
	public Texture2D modernSoldierHelmet;
	public Texture2D soldierHelmet;
	public Texture2D roofCap;
	public Texture2D roofCapBackwards;
	public Texture2D russian;
	public Texture2D santa;
	public Texture2D simpleHat;
	public Texture2D diversHelmet;
	public Texture2D motorcycleHelmet;
	public Texture2D oldPilotsHat;
	public Texture2D riotHelmet;
	public Texture2D spaceHelmet;
	public Texture2D piratesHat;
	public Texture2D nothing;
	public Texture2D shortHairBrown;
	public Texture2D straightHairBrown;
	public Texture2D longCurlyHairBrown;
	public Texture2D longStraightHairBrown;
	public Texture2D shortHairBlond;
	public Texture2D straightHairBlond;
	public Texture2D longCurlyHairBlond;
	public Texture2D longStraightHairBlond;
	public Texture2D shortHairRed;
	public Texture2D straightHairRed;
	public Texture2D longCurlyHairRed;
	public Texture2D longStraightHairRed;
	public Texture2D shortHairBlack;
	public Texture2D straightHairBlack;
	public Texture2D longCurlyHairBlack;
	public Texture2D longStraightHairBlack;
	public Texture2D shortHair;
	public Texture2D straightHair;
	public Texture2D longCurlyHair;
	public Texture2D longStraightHair;
	public Texture2D redDye;
	public Texture2D brownDye;
	public Texture2D blondDye;
	public Texture2D blackDye;
	public Texture2D red;
	public Texture2D blue;
	public Texture2D yellow;
	public Texture2D orange;
	public Texture2D brown;
	public Texture2D pink;
	public Texture2D violet;
	public Texture2D green;
	public Texture2D white;
	public Texture2D black;
	public Texture2D grey;
	public Texture2D woodCamo;
	public Texture2D whiteCamo;
	public Texture2D blackCamo;
	public Texture2D blueCamo;
	public Texture2D rainbow;

	public Font menuFontSmall;
	public Font menuFontNormal;
	public GUIStyle backStyle;
	public GUIStyle mapStyle;
	public GUIStyle shopStyle;
	public GUIStyle settingsStyle;
	public GUIStyle noStyle;
	public GUIStyle yesStyle;
	public GUIStyle statsStyle;
	public GUIStyle playStyle;
	public GUIStyle resetStyle;
	public GUIStyle normalStyle;
	public GUIStyle normalStyleDeactivated;
	public GUIStyle longNormalStyle;
	public GUIStyle textStyle;
	public GUIStyle nullStyle;
	public GUIStyle nullStyleDescription;
	public GUIStyle nullImageStyle;
	public GUIStyle hugeTextStyle;
	public GUIStyle statsButtons;
	public GUIStyle langDeselected;
	public GUIStyle langDeselectedActive;
	public GUIStyle langHelp;

	public Font skinFontSmall;
	public Font skinFontNormal;
	public GUISkin windowSkin;

	public string statsType = "Player"; //Player - Weapons - Zombies - Game
	public string statsWeapon = "All";
	public string statsZombie = "Normal";
	public string statsGameView = "Stats"; //Stats - Scoreboard
	public bool clearAllOverwrite;
	public int weapon;
	public int zombie;

	public Texture2D arrowLeft;
	public Texture2D arrowRight;
	public Texture2D arrowUp;
	public Texture2D arrowDown;
	public Texture2D minus;
	public Texture2D plus;
	public Texture2D minusDouble;
	public Texture2D plusDouble;

	public Texture2D all;

	public Texture2D fists;
	public Texture2D pistol;
	public Texture2D desertEagle;
	public Texture2D revolver;
	public Texture2D magnum;
	public Texture2D uzi;
	public Texture2D ak;
	public Texture2D shotgun;
	public Texture2D aa;
	public Texture2D ma;
	public Texture2D mg;
	public Texture2D flameThrower;
	public Texture2D rocketLauncher;
	public Texture2D grenade;
	public Texture2D laserBlaster;

	public Texture2D normalZombie;
	public Texture2D fastZombie;
	public Texture2D heavyZombie;

	/// <summary>
	/// These are boxed ints set in Start, so code that reads them must cast back to int.
	/// </summary>
	private object mainButtonLeft;
	private object mainButtonMid;
	private object mainButtonRight;
	private object mainButton;

	public int beenInStats;
	public int beenInSetts;
	public int timesInMainMenu;
	public bool firstTime;
	public bool thatsTheFirstTime;

	public AudioClip tap;

	public bool useChest;
	public bool useSleeves;
	public bool useSleevesLong;
	public bool usePants;
	public bool useShorts;
	// What the player window restores on Quit: taken when it opens.
	public string prevHat;
	public string prevColour;
	/// <summary>
	/// usingKeys lists the same six PlayerPrefs keys that Start reads to set the outfit toggles
	/// below.
	/// </summary>
	public static string[] lookKeys = { "Chest Colour", "Legs Colour", "Feet Colour", "Hair Colour" };
	public static string[] usingKeys = { "ChestUsingCurrent", "ChestUsingSleeves", "LegsUsingCurrent", "LegsUsingDown", "FeetUsingCurrent", "FeetUsingUp" };
	public string[] prevLooks;
	public int[] prevUsing;
	public bool[] prevToggles;
	public bool useBoots;
	public bool toAnkles = true;

	public string curLang;
	public Language language;

	public int itemTypePosMultiplayer = 1;
	public int itemType;

	/// <summary>
	/// Every page counter starts at 1, not 0.
	/// </summary>
	public int hatsPage = 1;
	public int hairPage = 1;
	public int colourPage = 1;
	public int chestPage = 1;
	public int legsPage = 1;
	public int feetPage = 1;
	public int curPage;
	public int maxPage;
	public string itemShow;
	public string prevItemShow;
	public Texture2D magGlass;
	public PreviewPlayer previewPlayer;
	public RenderTexture previewTexture;

	public int itemTypePosMultiplayerZombie = 1;
	public int itemTypeZombie = 2;

	public int colourPageZombie = 1;
	public int spawnPageZombie = 1;
	public int chestPageZombie = 1;
	public int legsPageZombie = 1;
	public int feetPageZombie = 1;
	public int curPageZombie;
	public int maxPageZombie;
	public string itemShowZombie;
	public int leftChanse;
	public PreviewZombie previewZombie;
	public RenderTexture previewZombieTexture;

	public string situation;

	public bool showInfoWindow;
	public int itemTypePosMultiplayerGamemode = 1;
	public int itemTypeGamemode = 2;

	public int normalPageGamemode = 1;
	public int wavesPageGamemode = 1;
	public int paradropPageGamemode = 1;
	public int curPageGamemode;
	public int maxPageGamemode;
	public string itemShowGamemode;


	// Use this for initialization
	public virtual void Start () {
		// Screens narrower than 600 pixels get the small menu font on every listed style. The
		// window skin's labels use their own pair of skin fonts.
		if (Screen.width < 600)
		{
			backStyle.font = menuFontSmall;
			mapStyle.font = menuFontSmall;
			shopStyle.font = menuFontSmall;
			settingsStyle.font = menuFontSmall;
			noStyle.font = menuFontSmall;
			yesStyle.font = menuFontSmall;
			statsStyle.font = menuFontSmall;
			playStyle.font = menuFontSmall;
			resetStyle.font = menuFontSmall;
			normalStyle.font = menuFontSmall;
			normalStyleDeactivated.font = menuFontSmall;
			longNormalStyle.font = menuFontSmall;
			textStyle.font = menuFontSmall;
			nullStyle.font = menuFontSmall;
			nullStyleDescription.font = menuFontSmall;
			nullImageStyle.font = menuFontSmall;
			hugeTextStyle.font = menuFontSmall;
			statsButtons.font = menuFontSmall;
			langDeselected.font = menuFontSmall;
			langHelp.font = menuFontSmall;
			windowSkin.label.font = skinFontSmall; 
		}
		else
		{
			backStyle.font = menuFontNormal;
			mapStyle.font = menuFontNormal;
			shopStyle.font = menuFontNormal;
			settingsStyle.font = menuFontNormal;
			noStyle.font = menuFontNormal;
			yesStyle.font = menuFontNormal;
			statsStyle.font = menuFontNormal;
			playStyle.font = menuFontNormal;
			resetStyle.font = menuFontNormal;
			normalStyle.font = menuFontNormal;
			normalStyleDeactivated.font = menuFontNormal;
			longNormalStyle.font = menuFontNormal;
			textStyle.font = menuFontNormal;
			nullStyle.font = menuFontNormal;
			nullStyleDescription.font = menuFontNormal;
			nullImageStyle.font = menuFontNormal;
			hugeTextStyle.font = menuFontNormal;
			statsButtons.font = menuFontNormal;
			langDeselected.font = menuFontNormal;
			langHelp.font = menuFontNormal;
			windowSkin.label.font = skinFontNormal; 
		}

		// With an 800x480 screen: buttonWidth is 177 (800/4.5 truncated), buttonHeight is 133, the
		// three x positions are 112, 312 and 512, and mainButton is 347. The buttons are a quarter
		// of the screen apart and centred on 1/4, 1/2 and 3/4 of the width.
		buttonWidth = (int)(Screen.width/4.5f);
		buttonHeight = Screen.width/6;
		mainButtonLeft = Screen.width/2 - Screen.width/4 - buttonWidth/2;
		mainButtonMid = Screen.width/2 - buttonWidth/2;
		mainButtonRight = Screen.width/2 + Screen.width/4 - buttonWidth/2;
		mainButton = Screen.height - buttonHeight;

		// timeScale persists across scene loads, so this undoes any pause a previous scene left
		// behind.
		Time.timeScale = 1;
		unPause = true;
		canMenu = false;
		// GetString returns an empty string for a missing key. That value, or any name other than
		// the four known modes, is replaced by Normal and saved at once.
		gamemode = PlayerPrefs.GetString("Gamemode");
		if(gamemode != "Normal" && gamemode != "Waves" && gamemode != "Paradrop" && gamemode != "Points")
		{
			gamemode = "Normal";
			PlayerPrefs.SetString("Gamemode", gamemode);
			PlayerPrefs.Save();
		}
		// GetInt returns 0 for a missing key, so a device that never stored FirstTimePlaying
		// counts as a first run.
		if (PlayerPrefs.GetInt("FirstTimePlaying") == 0 || PlayerPrefs.GetInt("FirstTimePlaying") == 0)
			firstTime = true;

		// An empty language means a first launch. English is stored as the default and the
		// language panel opens. This stores without PlayerPrefs.Save.
		if (string.IsNullOrEmpty(PlayerPrefs.GetString("Language")) == true)
		{
			curLang = "eng";
			PlayerPrefs.SetString("Language", curLang);
			unPause = false;
			langLook = true;
		}
		else
			curLang = PlayerPrefs.GetString("Language");

		// Requires a GameObject tagged Language that carries a Language component. FindWithTag
		// returns null when none exists, and the next call would then throw.
		language = (Language)GameObject.FindWithTag ("Language").GetComponent (typeof(Language));
		language.ChangedLanguage();

		// statsGameView is public and can be changed in the Inspector, so any value other than the
		// two views falls back to Stats.
		if(statsGameView != "Stats" && statsGameView != "Scoreboard")
			statsGameView = "Stats";

		// A missing GUISize reads as 0 and becomes 3. The second check also resets any other value
		// outside 1 to 5 to 3, so a stored 7 becomes 3.
		if(PlayerPrefs.GetInt("GUISize") == 0)
			PlayerPrefs.SetInt("GUISize", 3);
		if(PlayerPrefs.GetInt("GUISize") != 1 && PlayerPrefs.GetInt("GUISize") != 2 && PlayerPrefs.GetInt("GUISize") != 3 && PlayerPrefs.GetInt("GUISize") != 4 && PlayerPrefs.GetInt("GUISize") != 5)
			PlayerPrefs.SetInt("GUISize", 3);

		// A missing opacity reads as 0 and becomes 0.9. A saved opacity of exactly 0 is replaced
		// the same way.
		if(PlayerPrefs.GetFloat("GUIOpacity") == 0)
			PlayerPrefs.SetFloat("GUIOpacity", 0.9f);

		if(PlayerPrefs.GetInt("ChestUsingCurrent")==1)
			useChest = true;
		else
			useChest = false;

		// ChestUsingSleeves has three states: 1 sets useSleeves, 2 sets useSleevesLong, and any
		// other value, including a missing key, clears both. At most one of the two is ever true.
		if(PlayerPrefs.GetInt("ChestUsingSleeves")==1)
		{
			useSleeves = true;
			useSleevesLong = false;
		}

		if(PlayerPrefs.GetInt("ChestUsingSleeves")==2)
		{
			useSleeves = false;
			useSleevesLong = true;
		}

		if(PlayerPrefs.GetInt("ChestUsingSleeves")!=1&&PlayerPrefs.GetInt("ChestUsingSleeves")!=2)
		{
			useSleeves = false;
			useSleevesLong = false;
		}

		if(PlayerPrefs.GetInt("LegsUsingCurrent")==1)
			usePants = true;
		else
			usePants = false;

		// The sense is inverted: LegsUsingDown equal to 1 turns shorts off, and a missing key (0)
		// leaves useShorts true.
		if(PlayerPrefs.GetInt("LegsUsingDown")==1)
			useShorts = false;
		else
			useShorts = true;

		if(PlayerPrefs.GetInt("FeetUsingCurrent")==1)
			useBoots = true;
		else
			useBoots = false;

		// Inverted like the legs: only FeetUsingUp equal to 1 clears toAnkles.
		if(PlayerPrefs.GetInt("FeetUsingUp")==1)
			toAnkles = false;
		else
			toAnkles = true;

		// Missing keys load as 0, so on a fresh install the limit, chances and warm-up time all
		// start at 0, overriding the field default of 5 for warmUpTime.
		zombieLimit = PlayerPrefs.GetInt ("Zombie Limit");
		normalChanse = PlayerPrefs.GetInt ("Normal Chanse");
		fastChanse = PlayerPrefs.GetInt ("Fast Chanse");
		heavyChanse = PlayerPrefs.GetInt ("Heavy Chanse");
		warmUpTime = PlayerPrefs.GetInt ("Warm Up Time");
		oldColour = PlayerPrefs.GetString ("Zombie Colour");
		oldLimit = PlayerPrefs.GetInt ("Zombie Limit");
		oldFast = PlayerPrefs.GetInt ("Fast Chanse");
		oldNormal = PlayerPrefs.GetInt ("Normal Chanse");
		oldHeavy = PlayerPrefs.GetInt ("Heavy Chanse");
		oldWarmUpTime = PlayerPrefs.GetInt ("Warm Up Time");

		waveDelay = PlayerPrefs.GetInt ("Delay Between Waves");
		firstWave = PlayerPrefs.GetInt ("First Wave");
		waveMultiplayer = PlayerPrefs.GetFloat ("Wave Multiplayer");
		waveLimit = PlayerPrefs.GetInt ("Wave Limit");
		// Reads the gamemode again. The check above has already stored a valid one, so this gets
		// the same value.
		gamemode = PlayerPrefs.GetString ("Gamemode");
		oldWaveDelay = PlayerPrefs.GetInt ("Delay Between Waves");
		oldFirstWave = PlayerPrefs.GetInt ("First Wave");
		oldWaveMultiplayer = PlayerPrefs.GetFloat ("Wave Multiplayer");
		oldWaveLimit = PlayerPrefs.GetInt ("Wave Limit");
		oldGamemode = PlayerPrefs.GetString ("Gamemode");
		
	}
	
	/// <summary>
	/// A GUI.Window callback, so the rects are relative to the window. The four tabs split a width
	/// of Screen.width/1.25 into quarters: on an 800-pixel screen each tab is 160 wide, at x 0,
	/// 160, 320 and 480, all 50 high.
	/// </summary>
	public virtual void StatsTypeWindow (int windowID) {
		if (GUI.Button(new Rect(0,0,Screen.width/1.25f/4,50), language.cur.player, statsButtons)){
			// Uses the component's audio shortcut, which needs an AudioSource on this GameObject.
			// The tap plays before statsType changes, and the new tab shows on the next GUI pass.
			audio.PlayOneShot(tap);
			statsType = "Player";
		}		
		if (GUI.Button(new Rect(Screen.width/1.25f/4,0,Screen.width/1.25f/4,50), language.cur.weapons, statsButtons)){
			audio.PlayOneShot(tap);
			statsType = "Weapons";
		}
		if (GUI.Button(new Rect(Screen.width/1.25f/4*2,0,Screen.width/1.25f/4,50), language.cur.zombies, statsButtons)){
			audio.PlayOneShot(tap);
			statsType = "Zombies";
		}
		if (GUI.Button(new Rect(Screen.width/1.25f/4*3,0,Screen.width/1.25f/4,50), language.cur.game, statsButtons)){
			audio.PlayOneShot(tap);
			statsType = "Game";
		}			
	}
}
