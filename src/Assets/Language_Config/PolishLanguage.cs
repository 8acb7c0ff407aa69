/*
 * Holds the game's Polish text as public string fields, one per label, message or tagline, each
 * set by its initializer when an instance is created. The class has no methods and no logic; the
 * section comments group the fields by screen. SpanishLanguage declares the same field names in
 * the same order, so a field added, removed or renamed here needs the same change there.
 * Formatting hints live inside the strings themselves, such as trailing colons, embedded line
 * breaks and sentences split across two fields.
 */
using UnityEngine;

/// <summary>
/// Unity serializes the public fields of a [System.Serializable] class that sits in a serialized
/// field. A copy stored in a scene or prefab therefore keeps its saved strings, and a changed
/// initializer here only reaches new instances.
/// </summary>
[System.Serializable]
public class PolishLanguage{
	//--------------------<MAIN MENU>------------------------------
	public string stats = "Statystyki";
	public string map = "Mapa";
	public string settings = "Ustawienia";
	
	
	//--------------------<TOOLS>------------------------------
	public string back = "Wstecz";
	public string play = "Graj";
	public string customizePlayer = "Dostosuj gracza";
	public string customizeZombies = "Dostosuj zombie";
	public string customizeGamemodes = "Dostosuj tryby gry";
	public string quit = "Wyjdź";
	public string save = "Zapisz";
	public string resetCurrent = "Wyzeruj bieżące";
	public string resetAll = "Wyzeruj wszystko";
	public string use = "Używaj";
	public string dontUse = "Nie używaj";
	/// <summary>
	/// The @ lets the C# keywords short and long serve as field names; code refers to them as short
	/// and long.
	/// </summary>
	public string @short = "Krótkie";
	public string @long = "Długie";
	public string noSleeves = "Bez rękawów";
	public string toAnkles = "Do kostek";
	public string overAnkles = "Za kostki";
	public string zombieLimit = "Limit zombie";
	
	
	/// <summary>
	/// These are the labels for three spawn shares; allSpawnChansesMustEqual100 further down gives
	/// the player the rule that together they must total 100%.
	/// </summary>
	public string normalSpawnChanse = "Szansa na zwykłe";
	public string fastSpawnChanse = "Szansa na szybkie";
	public string heavySpawnChanse = "Szansa na ciężkie";
	public string warmUpTime = "Czas rozgrzewki";
	/// <summary>
	/// The two texture buttons differ only by the "#1" and "#2" inside the text.
	/// </summary>
	public string generateTextures1 = "Generuj tekstury #1";
	public string generateTextures2 = "Generuj tekstury #2";
	public string clothAttributes = "Cechy ubrań";
	public string preview = "Podgląd";
	public string chestWear = "Odzież na tors";
	public string legsWear = "Odzież na nogi";
	public string feetWear = "Obuwie";
	
	public string chooseGamemode = "Wybierz tryb gry";
	/// <summary>
	/// These are labels for the wave settings; the game-mode section below has the longer
	/// firstWaveZombieLimit and zombieLimitMultiplayer for related values.
	/// </summary>
	public string delayBetweenWaves = "Przerwa między falami";
	public string firstWaveLimit = "Limit pierwszej fali";
	public string waveMultiplayer = "Mnożnik fali";
	public string waveLimit = "Limit fal";
	
	public string player = "Gracz";
	public string weapons = "Bronie";
	public string zombies = "Zombie";
	public string game = "Gra";
	
	public string yes = "Tak";
	public string no = "Nie";
	
	//colors
	public string red = "Czerwony";
	/// <summary>
	/// The eleven plain colour names are independent fields; the camouflage and event names that
	/// follow are not built from them.
	/// </summary>
	public string blue = "Niebieski";
	public string yellow = "Żółty";
	public string green = "Zielony";
	public string orange = "Pomarańczowy";
	public string brown = "Brązowy";
	public string pink = "Różowy";
	public string violet = "Fioletowy";
	public string black = "Czarny";
	public string white = "Biały";
	public string grey = "Szary";
	
	//camos
	public string woodCamo = "Leśne moro";
	/// <summary>
	/// Each camouflage name is a complete phrase with its colour already agreed, so it cannot be
	/// assembled from the plain colours above.
	/// </summary>
	public string whiteCamo = "Białe moro";
	public string blackCamo = "Czarne moro";
	public string blueCamo = "Niebieskie moro";
	
	//event colors
	public string rainbow = "Tęcza";
	
	//messages
	public string allSpawnChansesMustEqual100 = "Wszystkie szanse muszą dać razem 100%.";
	public string isThisYourFirstTimePlaying = "Czy grasz po raz pierwszy?";
	/// <summary>
	/// The embedded \n splits this hint over two lines wherever it is drawn; keep that break when
	/// editing, because the text carries its own line split.
	/// </summary>
	public string goToTheMapTapTheDotOnTheLeftAndThenThePlayButtonThatsHowYouSelectMaps = "Przejdź do mapy, dotknij kropki po lewej, a potem\nprzycisku Graj. Tak wybiera się mapy :)";
	/// <summary>
	/// The page reset and the full reset each have a 1 and a 2 question. The 2 text repeats the 1
	/// text with key words in capitals (NAPRAWDĘ, KAŻDĄ), so edits to one should carry over to its
	/// twin.
	/// </summary>
	public string doYouReallyWantToSetEveryStatisticOfThePageToZero1 = "Czy na pewno chcesz wyzerować każdą statystykę tej strony?";
	public string doYouReallyWantToSetEveryStatisticOfThePageToZero2 = "Czy NAPRAWDĘ chcesz wyzerować KAŻDĄ statystykę tej strony?";
	public string doYouReallyWantToSetEveryStatisticToZero1 = "Czy na pewno chcesz wyzerować każdą statystykę?";
	public string doYouReallyWantToSetEveryStatisticToZero2 = "Czy NAPRAWDĘ chcesz wyzerować KAŻDĄ statystykę?";
	
	//----------------------<STATISTICS>-------------------------
	public string deaths = "Śmierci: ";
	/// <summary>
	/// The statistics labels in this block end in a colon, nearly all followed by a space, so a
	/// number can be appended directly after the text; keep that ending when editing.
	/// </summary>
	public string jumps = "Skoki: ";
	public string commonDamageTaken = "Łączne otrzymane obrażenia: ";
	public string mostDmgTakenInOneLife = "Najwięcej obrażeń w jednym życiu: ";
	public string longestLife = "Najdłuższe życie: ";
	public string mostKillsInOneLife = "Najwięcej zabójstw w jednym życiu: ";
	
	public string shotsFired = "Oddane strzały: ";
	public string swings = "Zamachy: ";
	
	public string timesReloaded = "Przeładowania: ";
	public string weaponChanged = "Zmiany broni: ";
	public string missedShotsAndSwings = "Chybione (strzały i zamachy): ";
	public string hitShotsAndSwings = "Trafione (strzały i zamachy): ";
	public string kills = "Zabójstwa: ";
	public string blocks = "Bloki: ";
	public string longestTimeBlocking = "Najdłuższy blok: ";
	
	public string swingsMissed = "Chybione zamachy: ";
	public string swingsHit = "Trafione zamachy: ";
	public string criticalShots = "Krytyczne strzały: ";
	public string shotsMissed = "Chybione strzały: ";
	public string shotsHit = "Trafione strzały: ";
	public string bullets = "Pociski: ";
	
	public string rocketsFired = "Wystrzelone rakiety: ";
	public string mostExploded = "Najwięcej wysadzonych: ";
	public string explosionsMissed = "Chybione wybuchy: ";
	public string explosionsHit = "Trafione wybuchy: ";
	
	public string fuelUsed = "Zużyte paliwo: ";
	public string mostBurning = "Najwięcej podpalonych: ";
	public string flamesMissed = "Chybione płomienie: ";
	public string flamesHit = "Trafione płomienie: ";
	
	public string grenadesThrown = "Rzucone granaty: ";
	public string pinsReleased = "Wyciągnięte zawleczki: ";
	
	public string lasersFired = "Wystrzelone lasery: ";
	public string mostDissolved = "Najwięcej rozpuszczonych: ";
	public string lasersMissed = "Chybione lasery: ";
	public string lasersHit = "Trafione lasery: ";
	
	/// <summary>
	/// Unlike spawns and the labels after it, the three zombie type names carry no colon and stand
	/// on their own.
	/// </summary>
	public string normalZombie = "Zwykły zombie";
	public string fastZombie = "Szybki zombie";
	public string heavyZombie = "Ciężki zombie";
	public string spawns = "Pojawienia: ";
	public string damageTaken = "Otrzymane obrażenia: ";
	public string damageDealt = "Zadane obrażenia:";
	public string succesfulAttacks = "Udane ataki: ";
	public string unsuccesfulAttacks = "Nieudane ataki: ";
	
	public string gameStarted = "Rozpoczęte gry: ";
	public string commonTimePlaying = "Łączny czas gry: ";
	public string currentTimePlaying = "Obecny czas gry: ";
	public string longestTimePlaying = "Najdłuższy czas gry: ";
	public string timesInStats = "Wizyty w statystykach: ";
	public string timesInSettings = "Wizyty w ustawieniach: ";
	
	//--------------------<HATS>----------------------
	//simple cap
	public string justASimpleCap = "Zwykła czapka";
	/// <summary>
	/// Each hat has a name and a tagline. The fifteen pairs run in the same order as the fifteen
	/// hats at the start of Scenes.HeadWear, from the cap to the space helmet.
	/// </summary>
	public string youCanPlayARobber = "Możesz zagrać rabusia.";
	
	//cowboy hat
	public string cowboyHat = "Kapelusz kowbojski";
	public string doItCowboyStyle = "Zrób to po kowbojsku!";
	
	//cylinder
	public string cylinder = "Cylinder";
	public string classyKilling = "Zabijanie z klasą.";
	
	//modern soldier helmet
	public string modernSoldierHelmet = "Nowoczesny hełm żołnierza";
	public string amazing = "Niesamowite.";
	
	//old soldier helmet
	public string oldSoldierHelmet = "Stary hełm żołnierza";
	public string giveHonors = "Oddaj honory!";
	
	//roof cap
	public string roofCap = "Czapka z daszkiem";
	public string ifSunIsTooBright = "Gdy słońce za mocno świeci.";
	
	//roof cap backwards
	public string roofCapBackwards = "Czapka z daszkiem do tyłu";
	public string cuzSwaggingAintEasy = "Bo szpan to nie bułka z masłem.";
	
	//russian cap
	public string russianStereotype = "Rosyjski stereotyp";
	public string daah = "Daaa!";
	
	//santa's hat
	public string itsSanta = "To Mikołaj!";
	public string hoHoHo = "Ho! Ho! Ho!";
	
	//simple hat
	public string justASimpleHat = "Zwykły kapelusz";
	public string remindsMeOfSomeAnime = "Przypomina mi jakieś anime..";
	
	//diver's helmet
	public string aDiversHelmet = "Hełm nurka";
	public string forLongDeepExpeditions = "Na długie, głębokie wyprawy.";
	
	//motorcycle helmet
	public string motorcycleHelmet = "Kask motocyklowy";
	public string protectionAtItsFinest = "Ochrona w najlepszym wydaniu!";
	
	//old aviator helmet
	public string oldPilotHat = "Stara czapka pilota";
	public string strapYourslevesIn = "Zapnijcie pasy!";
	
	//riot helmet
	public string aRiotHelmet = "Hełm policyjny";
	public string itCanBeUsedForOtherStuff = "Przyda się też do innych rzeczy.";
	
	//astronaut's helmet
	public string anAstronautHelmet = "Hełm astronauty";
	public string someActionBeforeTheLaunch = "Trochę akcji przed startem.";
	
	//--------------------<HAIRS>----------------------
	public string aGreatBaldHead = "Wspaniała łysina";
	/// <summary>
	/// The hair section has five name-and-tagline pairs: the bald head first, then four, as many as
	/// the hair styles listed last in Scenes.HeadWear.
	/// </summary>
	public string nothing = "Nic.";
	
	public string simpleShortHair = "Zwykłe krótkie włosy";
	public string stylish = "Stylowo.";
	
	public string everySoldiersEquipment = "Wyposażenie każdego żołnierza";
	public string toArms = "Do broni!";
	
	public string shineWithLongCurlyHair = "Lśnij z długimi kręconymi włosami";
	public string zombiesEyeballsWillExplode = "Zombie wybuchną gały!";
	
	public string straightButLong = "Proste, ale DŁUGIE!";
	public string wow = "Wow";
	
	//--------------------<CLOTHES>-----------------------
	public string hats = "Czapki";
	public string hair = "Włosy";
	public string skin = "Skóra";
	public string chest = "Tors";
	public string legs = "Nogi";
	public string feet = "Stopy";
	
	//--------------------<ZOMBIES>------------------------------
	public string normalSpawn = "Zwykłe pojawianie";
	public string fastSpawn = "Szybkie pojawianie";
	public string heavySpawn = "Ciężkie pojawianie";
	
	//--------------------<UPGRADES>---------------------------
	public string pointsLeft = "Pozostałe punkty: ";
	/// <summary>
	/// Unlike pointsLeft above, which ends in ": " for a number, these three carry no trailing
	/// colon.
	/// </summary>
	public string spawn = "Pojawianie";
	public string color = "Kolor";
	public string chosen = "Wybrano!";
	
	//--------------------<GAMEMODES>---------------------
	public string firstWaveZombieLimit = "Limit zombie pierwszej fali";
	public string zombieLimitMultiplayer = "Mnożnik limitu zombie";
	public string normal = "Zwykły";
	public string waves = "Fale";
	
	//--------------------<appocalypse>------------------------
	public string paradrop = "Desant";
	public string loading = "Wczytywanie";
	/// <summary>
	/// The trailing ": " leaves room for a value appended after the text.
	/// </summary>
	public string appocalypseStartsIn = "Apokalipsa zacznie się za: ";
	
	//-------------------<GAMEPLAY>--------------------------
	public string useStairs = "Wejdź po schodach";
	/// <summary>
	/// The stair prompts and the direction prompts are opposite pairs, so keep the wording within
	/// each pair parallel.
	/// </summary>
	public string exitStairs = "Zejdź ze schodów";
	public string goForward = "Idź naprzód";
	public string goBackward = "Idź do tyłu";
	public string youHaveDied = "Zginąłeś..";
	
	//-----------------<MENU/FUN/OPTIONS/HUD>---------------------
	public string block = "Blok";
	
	
	public string menu = "Menu";
	public string options = "Opcje";
	public string fun = "Zabawa";
	public string hud = "HUD";
	
	public string size = "Rozmiar";
	public string opacity = "Przezroczystość";
	
	public string infiniteHealth = "Nieskończone zdrowie";
	public string noReload = "Bez przeładowania";
	public string oneHitKill = "Zabicie jednym ciosem";
	public string powerfulKnockback = "Potężny odrzut";
	public string zombieSlowmoDead = "Zwolnione tempo śmierci zombie";
	
	public string resumeGame = "Wznów grę";
	public string restartLevel = "Zacznij poziom od nowa";
	public string quitToMainMenu = "Wyjdź do menu głównego";
	//tut
	
	
	public string goBack = "Wróć";
	
	public string melee = "Walka wręcz";
	public string oneHanded = "Jednoręczne";
	public string twoHanded = "Dwuręczne";
	public string heavy = "Ciężkie";
	public string throwable = "Miotane";
	/// <summary>
	/// manage and yourHud form one sentence across two fields. The second part starts in lower case
	/// and holds the full stop, so both halves must be translated together.
	/// </summary>
	public string manage = "Dostosuj";
	public string yourHud = "swój HUD.";
	public string useThisSliderToMove = "Użyj tego suwaka, aby się poruszać.";
	public string tapTheLowerRightCornerToJump = "Dotknij prawego dolnego rogu, aby skoczyć.";
	public string buttonAtTheTopRightCornerChangesTheWeapon = "Przycisk w prawym górnym rogu zmienia broń.";
	public string tapAnywhereToShoot = "Dotknij gdziekolwiek, aby strzelić.";
	/// <summary>
	/// theButtonNextToTheWeaponButton with showsYouTheAmmo, youCanAlsoUseTheBackButton with
	/// onYourDeviceForIt, and thanksFor with theDownload are further split sentences, each with a
	/// lower-case second half.
	/// </summary>
	public string theButtonNextToTheWeaponButton = "Przycisk obok przycisku broni";
	public string showsYouTheAmmo = "pokazuje amunicję.";
	public string whileFistsSelectedYouCanTapItToPerformABlock = "Gdy wybrane są pięści, dotknij go, aby zablokować.";
	public string tapTheUseButtonToDoSomething = "Dotknij przycisku 'Użyj', aby coś zrobić.";
	/// <summary>
	/// The quoted 'Wstecz' is the same text as the back field, so a change to one should be made in
	/// the other too.
	/// </summary>
	public string youCanAlsoUseTheBackButton = "Możesz też użyć przycisku 'Wstecz'";
	public string onYourDeviceForIt = "na swoim urządzeniu.";
	public string beforeLoadingAnyMapGoToSettingsAndManageYourGameplay = "Zanim wczytasz mapę, przejdź do ustawień i dostosuj rozgrywkę.";
	public string useThePauseButtonAtTheTopLeftCornerToQuit = "Użyj przycisku pauzy w lewym górnym rogu, aby wyjść.";
	public string thanksFor = "Dzięki za";
	public string theDownload = "pobranie.";
	
	public string scoreboard = "Tablica wyników";
	public string points = "Punkty";
	public string upgrades = "Ulepszenia";
	public string price = "Cena";
	/// <summary>
	/// Unlike the statistics labels, these upgrade names carry no colon.
	/// </summary>
	public string damage = "Obrażenia";
	public string attackingSpeed = "Szybkość ataku";
	public string reloadSpeed = "Szybkość przeładowania";
	public string speed = "Szybkość";
	public string jump = "Skok";
	public string health = "Zdrowie";
	public string resistance = "Odporność";
	public string regenerationTime = "Czas regeneracji";
	public string regenerationSpeed = "Szybkość regeneracji";
	
	//misc
	public string currency = "p";
}
