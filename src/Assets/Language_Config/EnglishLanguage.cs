/*
 * Holds the English text for the menu, statistics, wardrobe, gamemode, tutorial and in-game
 * screens as public string fields, each initialised to the text shown to the player. The class has
 * no methods or logic: callers read a field by name and display it, often appending a value of
 * their own. It is marked serializable and its fields are public, so Unity can store and restore
 * an instance. Values saved in a scene, asset or JSON then replace these initialisers when loaded,
 * so an edited copy can differ from the text written here.
 */
using UnityEngine;

/// <summary>
/// The attribute lets Unity serialize an instance of this plain class, which is not a component, as
/// a field of a component or asset. Each string then appears in the Inspector and can be edited
/// there.
/// </summary>
[System.Serializable]
public class EnglishLanguage{
	//--------------------<MAIN MENU>------------------------------
	public string stats = "Stats";
	public string map = "Map";
	public string settings = "Settings";
	
	
	//--------------------<TOOLS>------------------------------
	public string back = "Back";
	/// <summary>
	/// Short single words or phrases with no trailing punctuation, so they fit on buttons and
	/// selectors as they stand.
	/// </summary>
	public string play = "Play";
	public string customizePlayer = "Customize Player";
	public string customizeZombies = "Customize Zombies";
	public string customizeGamemodes = "Costomize Gamemodes";
	public string quit = "Quit";
	public string save = "Save";
	public string resetCurrent = "Reset Current";
	public string resetAll = "Reset All";
	public string use = "Use";
	public string dontUse = "Don't Use";
	/// <summary>
	/// The @ prefix is needed because short and long are C# keywords. The field names themselves
	/// are just short and long, and the strings are sleeve or leg lengths alongside noSleeves,
	/// toAnkles and overAnkles.
	/// </summary>
	public string @short = "Short";
	public string @long = "Long";
	public string noSleeves = "No Sleeves";
	public string toAnkles = "To Ankles";
	public string overAnkles = "Over Ankles";
	public string zombieLimit = "Zombie Limit";
	
	
	/// <summary>
	/// Labels for the three zombie types' spawn chances. The message allSpawnChansesMustEqual100
	/// below states the rule these three values are held to: together they must add up to 100
	/// percent, for example 60, 30 and 10.
	/// </summary>
	public string normalSpawnChanse = "Normal Spawn Chanse";
	public string fastSpawnChanse = "Fast Spawn Chanse";
	public string heavySpawnChanse = "Heavy Spawn Chanse";
	public string warmUpTime = "Warm Up Time";
	public string generateTextures1 = "Generate Textures #1";
	public string generateTextures2 = "Generate Textures #2";
	public string clothAttributes = "Cloth Attributes";
	public string preview = "Preview";
	public string chestWear = "Chest Wear";
	public string legsWear = "Legs Wear";
	public string feetWear = "Feet Wear";
	
	/// <summary>
	/// Gamemode settings labels; firstWaveLimit and waveLimit name separate values, the first
	/// applying only to the opening wave.
	/// </summary>
	public string chooseGamemode = "Choose Gamemode";
	public string delayBetweenWaves = "Delay Between Waves";
	public string firstWaveLimit = "First Wave Limit";
	public string waveMultiplayer = "Wave Multiplayer";
	public string waveLimit = "Wave Limit";
	
	public string player = "Player";
	public string weapons = "Weapons";
	public string zombies = "Zombies";
	public string game = "Game";
	
	public string yes = "Yes";
	public string no = "No";
	
	//colors
	public string red = "Red";
	/// <summary>
	/// Colour names continue the list started by red. They are plain display words, not colour
	/// values, so changing the text here does not change any colour used in the game.
	/// </summary>
	public string blue = "Blue";
	public string yellow = "Yellow";
	public string green = "Green";
	public string orange = "Orange";
	public string brown = "Brown";
	public string pink = "Pink";
	public string violet = "Violet";
	public string black = "Black";
	public string white = "White";
	public string grey = "Grey";
	
	//camos
	public string woodCamo = "WoodCamo";
	public string whiteCamo = "whiteCamo";
	public string blackCamo = "BlackCamo";
	public string blueCamo = "BlueCamo";
	
	//event colors
	public string rainbow = "Rainbow";
	
	//messages
	public string allSpawnChansesMustEqual100 = "All spawn chanses must equal 100%.";
	public string isThisYourFirstTimePlaying = "Is this your first time playing?";
	/// <summary>
	/// The \n escape is turned into a real newline character by the C# compiler, so this message
	/// always displays on two lines with the break after "then".
	/// </summary>
	public string goToTheMapTapTheDotOnTheLeftAndThenThePlayButtonThatsHowYouSelectMaps = "Go to the map, tap the dot on the left and then\nthe Play Button. That's how you select maps :)";
	/// <summary>
	/// The first and second questions of a two-step confirmation before clearing the current page's
	/// statistics. The second repeats the first with capitalised words for emphasis. The pair after
	/// it asks the same for all statistics rather than one page.
	/// </summary>
	public string doYouReallyWantToSetEveryStatisticOfThePageToZero1 = "Do you really want to set every statistic of the page to zero?";
	public string doYouReallyWantToSetEveryStatisticOfThePageToZero2 = "Do you REALLY want to set EVERY statistic of the page to zero?";
	public string doYouReallyWantToSetEveryStatisticToZero1 = "Do you really want to set every statistic to zero?";
	public string doYouReallyWantToSetEveryStatisticToZero2 = "Do you REALLY want to set EVERY statistic to zero?";
	
	//----------------------<STATISTICS>-------------------------
	public string deaths = "Deaths: ";
	/// <summary>
	/// Statistics labels end with a colon and a space so that a value can be appended directly:
	/// "Jumps: " followed by 12 reads "Jumps: 12". Removing the trailing space would run the number
	/// into the colon.
	/// </summary>
	public string jumps = "Jumps: ";
	public string commonDamageTaken = "Common Damage Taken: ";
	public string mostDmgTakenInOneLife = "Most Dmg Taken in One Life: ";
	public string longestLife = "Longest Life: ";
	public string mostKillsInOneLife = "Most Kills in One Life: ";
	
	public string shotsFired = "Shots Fired: ";
	public string swings = "Swings: ";
	
	public string timesReloaded = "Times Reloaded: ";
	public string weaponChanged = "Weapon Changed: ";
	public string missedShotsAndSwings = "Missed(Shots & Swings): ";
	public string hitShotsAndSwings = "Hits(Shots & Swings): ";
	public string kills = "Kills: ";
	public string blocks = "Blocks: ";
	public string longestTimeBlocking = "Longest Time Blocking: ";
	
	public string swingsMissed = "Swings Missed: ";
	public string swingsHit = "Swings Hit: ";
	public string criticalShots = "Critical Shots: ";
	public string shotsMissed = "Shots Missed: ";
	public string shotsHit = "Shots Hit: ";
	public string bullets = "Bullets: ";
	
	public string rocketsFired = "Rockets Fired: ";
	public string mostExploded = "Most Exploded: ";
	public string explosionsMissed = "Explosions Missed: ";
	public string explosionsHit = "Explosions Hit: ";
	
	public string fuelUsed = "Fuel Used: ";
	public string mostBurning = "Most Burning: ";
	public string flamesMissed = "Flames Missed: ";
	public string flamesHit = "Flames Hit: ";
	
	public string grenadesThrown = "Grenades Thrown: ";
	public string pinsReleased = "Pins Released: ";
	
	public string lasersFired = "Lasers Fired: ";
	public string mostDissolved = "Most Dissolved: ";
	public string lasersMissed = "Lasers Missed: ";
	public string lasersHit = "Lasers Hit: ";
	
	/// <summary>
	/// Zombie type names carry no colon, unlike the counters after them, so they read as headings
	/// above the per-type spawns, damage and attack counts.
	/// </summary>
	public string normalZombie = "Normal Zombie";
	public string fastZombie = "Fast Zombie";
	public string heavyZombie = "Heavy Zombie";
	public string spawns = "Spawns: ";
	public string damageTaken = "Damage Taken: ";
	public string damageDealt = "Damage Dealt:";
	public string succesfulAttacks = "Succesful Attacks: ";
	public string unsuccesfulAttacks = "Unsuccesful Attacks: ";
	
	public string gameStarted = "Game Started: ";
	public string commonTimePlaying = "Common Time Playing: ";
	public string currentTimePlaying = "Current Time Playing: ";
	public string longestTimePlaying = "Longest Time Playing: ";
	public string timesInStats = "Times in Stats: ";
	public string timesInSettings = "Times in Settings: ";
	
	//--------------------<HATS>----------------------
	//simple cap
	public string justASimpleCap = "Just a Simple Cap";
	/// <summary>
	/// Each hat has two strings: a display name followed by a short tagline. The comment above each
	/// pair marks which hat model it belongs to; the name field does not always match that comment.
	/// </summary>
	public string youCanPlayARobber = "You can play a robber.";
	
	//cowboy hat
	public string cowboyHat = "Cowboy Hat";
	public string doItCowboyStyle = "Do it cowboy style!";
	
	//cylinder
	public string cylinder = "Cylinder";
	public string classyKilling = "Classy killin'.";
	
	//modern soldier helmet
	public string modernSoldierHelmet = "Modern Soldier Helmet";
	public string amazing = "Amazing.";
	
	//old soldier helmet
	public string oldSoldierHelmet = "Old Soldier Helmet";
	public string giveHonors = "Give honors!";
	
	//roof cap
	public string roofCap = "Roof Cap";
	public string ifSunIsTooBright = "If sun is too bright.";
	
	//roof cap backwards
	public string roofCapBackwards = "Roof Cap Backwards";
	public string cuzSwaggingAintEasy = "Cuz Swaggin' ain't easy.";
	
	//russian cap
	public string russianStereotype = "Russian Stereotype";
	public string daah = "Daah!";
	
	//santa's hat
	public string itsSanta = "It's Santa!";
	public string hoHoHo = "Ho! Ho! Ho!";
	
	//simple hat
	public string justASimpleHat = "Just a simple Hat";
	public string remindsMeOfSomeAnime = "Reminds me of some anime..";
	
	//diver's helmet
	public string aDiversHelmet = "A Diver's Helmet";
	public string forLongDeepExpeditions = "For long, deep expeditions.";
	
	//motorcycle helmet
	public string motorcycleHelmet = "Motorcycle Helmet";
	public string protectionAtItsFinest = "Protection at its finest!";
	
	//old aviator helmet
	public string oldPilotHat = "Old Pilot Hat";
	public string strapYourslevesIn = "Strap yourselves in!";
	
	//riot helmet
	public string aRiotHelmet = "A Riot Helmet";
	public string itCanBeUsedForOtherStuff = "It can be used for other stuff.";
	
	//astronaut's helmet
	public string anAstronautHelmet = "An Astronaut Helmet";
	public string someActionBeforeTheLaunch = "Some action before the launch.";
	
	//--------------------<HAIRS>----------------------
	public string aGreatBaldHead = "A great bald head";
	/// <summary>
	/// Hair options follow the same pattern as the hats: a name on one line and a tagline on the
	/// next.
	/// </summary>
	public string nothing = "Nothing.";
	
	public string simpleShortHair = "Simple Short Hair";
	public string stylish = "Stylish.";
	
	public string everySoldiersEquipment = "Every soldier's equipment";
	public string toArms = "To arms!";
	
	public string shineWithLongCurlyHair = "Shine with Long Curly Hair";
	public string zombiesEyeballsWillExplode = "Zombie's eyeballs will explode!";
	
	public string straightButLong = "Straight, but LONG!";
	public string wow = "Wow";
	
	//--------------------<CLOTHES>-----------------------
	public string hats = "Hats";
	/// <summary>
	/// Wardrobe category names, starting with hats above. They are used as tab or section captions,
	/// separate from the individual item names.
	/// </summary>
	public string hair = "Hair";
	public string skin = "Skin";
	public string chest = "Chest";
	public string legs = "Legs";
	public string feet = "Feet";
	
	//--------------------<ZOMBIES>------------------------------
	public string normalSpawn = "Normal Spawn";
	public string fastSpawn = "Fast Spawn";
	public string heavySpawn = "Heavy Spawn";
	
	//--------------------<UPGRADES>---------------------------
	public string pointsLeft = "Points Left: ";
	public string spawn = "Spawn";
	public string color = "Color";
	public string chosen = "Chosen!";
	
	//--------------------<GAMEMODES>---------------------
	public string firstWaveZombieLimit = "First Wave Zombie Limit";
	public string zombieLimitMultiplayer = "Zombie Limit Multiplayer";
	public string normal = "Normal";
	public string waves = "Waves";
	
	//--------------------<appocalypse>------------------------
	public string paradrop = "Paradrop";
	public string loading = "Loading";
	/// <summary>
	/// The trailing space separates the label from the countdown value appended after it, for
	/// example "Appocalypse starts in: 3".
	/// </summary>
	public string appocalypseStartsIn = "Appocalypse starts in: ";
	
	//-------------------<GAMEPLAY>--------------------------
	public string useStairs = "Use Stairs";
	public string exitStairs = "Exit Stairs";
	public string goForward = "Go Forward";
	public string goBackward = "Go Backward";
	public string youHaveDied = "You have died..";
	
	//-----------------<MENU/FUN/OPTIONS/HUD>---------------------
	public string block = "Block";
	
	
	public string menu = "Menu";
	public string options = "Options";
	public string fun = "Fun";
	public string hud = "HUD";
	
	public string size = "Size";
	public string opacity = "Opacity";
	
	/// <summary>
	/// Names of the optional game modifiers offered under the fun menu; these are toggle captions
	/// only and hold no setting themselves.
	/// </summary>
	public string infiniteHealth = "Infinite Health";
	public string noReload = "No Reload";
	public string oneHitKill = "One Hit Kill";
	public string powerfulKnockback = "Powerful Knockback";
	public string zombieSlowmoDead = "Zombie Slowmo Death";
	
	public string resumeGame = "Resume Game";
	public string restartLevel = "Restart Level";
	public string quitToMainMenu = "Quit to Main Menu";
	//tut
	
	
	public string goBack = "Go Back";
	
	public string melee = "Melee";
	public string oneHanded = "One Handed";
	public string twoHanded = "Two Handed";
	public string heavy = "Heavy";
	public string throwable = "Throwable";
	/// <summary>
	/// Together with the next field this forms "Manage your HUD.". Neither string carries the
	/// separating space, so whatever shows them together must supply a space or line break.
	/// </summary>
	public string manage = "Manage";
	public string yourHud = "your HUD.";
	public string useThisSliderToMove = "Use this slider to move.";
	public string tapTheLowerRightCornerToJump = "Tap the lower-right corner to jump.";
	public string buttonAtTheTopRightCornerChangesTheWeapon = "Button at the top-right corner changes the weapon.";
	public string tapAnywhereToShoot = "Tap anywhere to shoot.";
	/// <summary>
	/// First half of a sentence whose second half is showsYouTheAmmo. The halves only make sense
	/// shown together, in this order.
	/// </summary>
	public string theButtonNextToTheWeaponButton = "The button next to the weapon button";
	public string showsYouTheAmmo = "shows you the ammo.";
	public string whileFistsSelectedYouCanTapItToPerformABlock = "While fists selected you can tap it to perform a block.";
	public string tapTheUseButtonToDoSomething = "Tap the 'Use' button to do something.";
	/// <summary>
	/// First half of a sentence completed by onYourDeviceForIt. It refers to the device's own back
	/// button, as an alternative to tapping the on-screen Use button described just before.
	/// </summary>
	public string youCanAlsoUseTheBackButton = "You can also use the 'Back' button";
	public string onYourDeviceForIt = "on your device for it.";
	public string beforeLoadingAnyMapGoToSettingsAndManageYourGameplay = "Before loading any map go to settings and manage your gameplay.";
	public string useThePauseButtonAtTheTopLeftCornerToQuit = "Use the pause button at the top-left corner to quit.";
	/// <summary>
	/// Paired with theDownload to read "Thanks for the download."; the space or line break between
	/// them is not part of either string.
	/// </summary>
	public string thanksFor = "Thanks for";
	public string theDownload = "the download.";
	
	/// <summary>
	/// Scoreboard and upgrade-shop captions. Unlike the statistics labels, these have no trailing
	/// colon or space, so a value shown beside them needs its own separator.
	/// </summary>
	public string scoreboard = "Scoreboard";
	public string points = "Points";
	public string upgrades = "Upgrades";
	public string price = "Price";
	public string damage = "Damage";
	public string attackingSpeed = "Attacking Speed";
	public string reloadSpeed = "Reload Speed";
	public string speed = "Speed";
	public string jump = "Jump";
	public string health = "Health";
	public string resistance = "Resistance";
	public string regenerationTime = "Regeneration Time";
	/// <summary>
	/// Last of the upgrade stat names. The currency symbol after it is a separate bare suffix
	/// rather than a label, so it is written as a single letter with no space or colon.
	/// </summary>
	public string regenerationSpeed = "Regeneration Speed";
	
	//misc
	public string currency = "p";
}
