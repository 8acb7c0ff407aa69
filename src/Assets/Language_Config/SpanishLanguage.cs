/*
 * Holds the game's Spanish text as public string fields, one per label, message or tagline, each
 * set by its initializer when an instance is created. There are no methods; the section comments
 * group the fields by screen, from the main menu down to the upgrades. PolishLanguage declares the
 * same field names in the same order, so any field change here must be matched there. Punctuation
 * that belongs to the layout is part of the strings: the opening ¿ and ¡ marks, trailing colons,
 * an embedded line break, and sentences split over two fields.
 */
using UnityEngine;

/// <summary>
/// Unity serializes this class's public fields when an instance sits in a serialized field. Strings
/// already saved in a scene or prefab therefore override these initializers, and editing a default
/// only affects new instances.
/// </summary>
[System.Serializable]
public class SpanishLanguage{
	//--------------------<MAIN MENU>------------------------------
	public string stats = "Estadísticas";
	public string map = "Mapa";
	public string settings = "Ajustes";
	
	
	//--------------------<TOOLS>------------------------------
	public string back = "Atrás";
	public string play = "Jugar";
	public string customizePlayer = "Personalizar jugador";
	public string customizeZombies = "Personalizar zombis";
	public string customizeGamemodes = "Personalizar modos de juego";
	public string quit = "Salir";
	public string save = "Guardar";
	public string resetCurrent = "Reiniciar actual";
	public string resetAll = "Reiniciar todo";
	public string use = "Usar";
	public string dontUse = "No usar";
	/// <summary>
	/// The @ prefix lets the C# keywords short and long be used as field names, referred to as
	/// short and long.
	/// </summary>
	public string @short = "Corto";
	public string @long = "Largo";
	public string noSleeves = "Sin mangas";
	public string toAnkles = "Hasta los tobillos";
	public string overAnkles = "Sobre los tobillos";
	public string zombieLimit = "Límite de zombis";
	
	
	/// <summary>
	/// These are the labels for the three spawn shares; allSpawnChansesMustEqual100 below states
	/// that the three must add up to 100%.
	/// </summary>
	public string normalSpawnChanse = "Probabilidad de normales";
	public string fastSpawnChanse = "Probabilidad de rápidos";
	public string heavySpawnChanse = "Probabilidad de pesados";
	public string warmUpTime = "Tiempo de preparación";
	/// <summary>
	/// The two texture buttons are told apart only by the "#1" and "#2" inside their text.
	/// </summary>
	public string generateTextures1 = "Generar texturas #1";
	public string generateTextures2 = "Generar texturas #2";
	public string clothAttributes = "Atributos de la ropa";
	public string preview = "Vista previa";
	public string chestWear = "Ropa del torso";
	public string legsWear = "Ropa de las piernas";
	public string feetWear = "Calzado";
	
	public string chooseGamemode = "Elegir modo de juego";
	/// <summary>
	/// These wave-setting labels have longer counterparts, firstWaveZombieLimit and
	/// zombieLimitMultiplayer, in the game-mode section.
	/// </summary>
	public string delayBetweenWaves = "Pausa entre oleadas";
	public string firstWaveLimit = "Límite de la primera oleada";
	public string waveMultiplayer = "Multiplicador de oleada";
	public string waveLimit = "Límite de oleadas";
	
	public string player = "Jugador";
	public string weapons = "Armas";
	public string zombies = "Zombis";
	public string game = "Juego";
	
	public string yes = "Sí";
	public string no = "No";
	
	//colors
	public string red = "Rojo";
	/// <summary>
	/// The eleven plain colour names stand alone; the camouflage names below are full phrases of
	/// their own, not combinations of these.
	/// </summary>
	public string blue = "Azul";
	public string yellow = "Amarillo";
	public string green = "Verde";
	public string orange = "Naranja";
	public string brown = "Marrón";
	public string pink = "Rosa";
	public string violet = "Violeta";
	public string black = "Negro";
	public string white = "Blanco";
	public string grey = "Gris";
	
	//camos
	public string woodCamo = "Camuflaje de bosque";
	/// <summary>
	/// Each camouflage name puts the colour after the noun, as Spanish word order requires, so
	/// these phrases cannot be built from the colour fields.
	/// </summary>
	public string whiteCamo = "Camuflaje blanco";
	public string blackCamo = "Camuflaje negro";
	public string blueCamo = "Camuflaje azul";
	
	//event colors
	public string rainbow = "Arcoíris";
	
	//messages
	public string allSpawnChansesMustEqual100 = "Todas las probabilidades deben sumar 100%.";
	/// <summary>
	/// Spanish questions open with ¿ and exclamations with ¡ inside the string itself, so no extra
	/// punctuation has to be added where the text is shown.
	/// </summary>
	public string isThisYourFirstTimePlaying = "¿Es la primera vez que juegas?";
	/// <summary>
	/// The \n in the middle splits this hint into two drawn lines; keep it when rewording, because
	/// the string carries its own break.
	/// </summary>
	public string goToTheMapTapTheDotOnTheLeftAndThenThePlayButtonThatsHowYouSelectMaps = "Ve al mapa, toca el punto de la izquierda y luego\nel botón Jugar. Así se eligen los mapas :)";
	/// <summary>
	/// The page reset and the full reset each come as a 1 and a 2 question. The 2 version repeats
	/// the 1 version with VERDAD and TODAS in capitals, so the twins should be edited together.
	/// </summary>
	public string doYouReallyWantToSetEveryStatisticOfThePageToZero1 = "¿De verdad quieres poner a cero todas las estadísticas de la página?";
	public string doYouReallyWantToSetEveryStatisticOfThePageToZero2 = "¿De VERDAD quieres poner a cero TODAS las estadísticas de la página?";
	public string doYouReallyWantToSetEveryStatisticToZero1 = "¿De verdad quieres poner a cero todas las estadísticas?";
	public string doYouReallyWantToSetEveryStatisticToZero2 = "¿De VERDAD quieres poner a cero TODAS las estadísticas?";
	
	//----------------------<STATISTICS>-------------------------
	public string deaths = "Muertes: ";
	/// <summary>
	/// The statistics labels here end in a colon, nearly all with a trailing space, so a number can
	/// follow straight after the text; keep that ending when editing.
	/// </summary>
	public string jumps = "Saltos: ";
	public string commonDamageTaken = "Daño recibido total: ";
	public string mostDmgTakenInOneLife = "Más daño recibido en una vida: ";
	public string longestLife = "Vida más larga: ";
	public string mostKillsInOneLife = "Más bajas en una vida: ";
	
	public string shotsFired = "Disparos: ";
	public string swings = "Golpes: ";
	
	public string timesReloaded = "Recargas: ";
	public string weaponChanged = "Cambios de arma: ";
	public string missedShotsAndSwings = "Fallos (disparos y golpes): ";
	public string hitShotsAndSwings = "Aciertos (disparos y golpes): ";
	public string kills = "Bajas: ";
	public string blocks = "Bloqueos: ";
	public string longestTimeBlocking = "Bloqueo más largo: ";
	
	public string swingsMissed = "Golpes fallados: ";
	public string swingsHit = "Golpes acertados: ";
	public string criticalShots = "Disparos críticos: ";
	public string shotsMissed = "Disparos fallados: ";
	public string shotsHit = "Disparos acertados: ";
	public string bullets = "Balas: ";
	
	public string rocketsFired = "Cohetes disparados: ";
	public string mostExploded = "Más explotados: ";
	public string explosionsMissed = "Explosiones falladas: ";
	public string explosionsHit = "Explosiones acertadas: ";
	
	public string fuelUsed = "Combustible usado: ";
	public string mostBurning = "Más quemados: ";
	public string flamesMissed = "Llamas falladas: ";
	public string flamesHit = "Llamas acertadas: ";
	
	public string grenadesThrown = "Granadas lanzadas: ";
	public string pinsReleased = "Anillas quitadas: ";
	
	public string lasersFired = "Láseres disparados: ";
	public string mostDissolved = "Más disueltos: ";
	public string lasersMissed = "Láseres fallados: ";
	public string lasersHit = "Láseres acertados: ";
	
	/// <summary>
	/// The three zombie type names have no colon, unlike spawns and the counters that follow them.
	/// </summary>
	public string normalZombie = "Zombi normal";
	public string fastZombie = "Zombi rápido";
	public string heavyZombie = "Zombi pesado";
	public string spawns = "Apariciones: ";
	public string damageTaken = "Daño recibido: ";
	public string damageDealt = "Daño causado:";
	public string succesfulAttacks = "Ataques con éxito: ";
	public string unsuccesfulAttacks = "Ataques sin éxito: ";
	
	public string gameStarted = "Partidas empezadas: ";
	public string commonTimePlaying = "Tiempo de juego total: ";
	public string currentTimePlaying = "Tiempo de juego actual: ";
	public string longestTimePlaying = "Tiempo de juego más largo: ";
	public string timesInStats = "Veces en estadísticas: ";
	public string timesInSettings = "Veces en ajustes: ";
	
	//--------------------<HATS>----------------------
	//simple cap
	public string justASimpleCap = "Una simple gorra";
	/// <summary>
	/// Each hat is a name-and-tagline pair. The fifteen pairs follow the order of the fifteen hats
	/// at the start of Scenes.HeadWear, from the cap to the space helmet.
	/// </summary>
	public string youCanPlayARobber = "Puedes hacer de ladrón.";
	
	//cowboy hat
	public string cowboyHat = "Sombrero de vaquero";
	public string doItCowboyStyle = "¡Hazlo al estilo vaquero!";
	
	//cylinder
	public string cylinder = "Chistera";
	public string classyKilling = "Matar con clase.";
	
	//modern soldier helmet
	public string modernSoldierHelmet = "Casco de soldado moderno";
	public string amazing = "Increíble.";
	
	//old soldier helmet
	public string oldSoldierHelmet = "Casco de soldado antiguo";
	public string giveHonors = "¡Rinde honores!";
	
	//roof cap
	public string roofCap = "Gorra con visera";
	public string ifSunIsTooBright = "Por si el sol brilla demasiado.";
	
	//roof cap backwards
	public string roofCapBackwards = "Gorra con visera hacia atrás";
	public string cuzSwaggingAintEasy = "Porque tener estilo no es fácil.";
	
	//russian cap
	public string russianStereotype = "Estereotipo ruso";
	public string daah = "¡Daah!";
	
	//santa's hat
	public string itsSanta = "¡Es Papá Noel!";
	public string hoHoHo = "¡Jo! ¡Jo! ¡Jo!";
	
	//simple hat
	public string justASimpleHat = "Un simple sombrero";
	public string remindsMeOfSomeAnime = "Me recuerda a algún anime..";
	
	//diver's helmet
	public string aDiversHelmet = "Un casco de buzo";
	public string forLongDeepExpeditions = "Para expediciones largas y profundas.";
	
	//motorcycle helmet
	public string motorcycleHelmet = "Casco de moto";
	public string protectionAtItsFinest = "¡Protección de primera!";
	
	//old aviator helmet
	public string oldPilotHat = "Gorro de piloto antiguo";
	public string strapYourslevesIn = "¡Abróchense los cinturones!";
	
	//riot helmet
	public string aRiotHelmet = "Un casco antidisturbios";
	public string itCanBeUsedForOtherStuff = "Sirve también para otras cosas.";
	
	//astronaut's helmet
	public string anAstronautHelmet = "Un casco de astronauta";
	public string someActionBeforeTheLaunch = "Algo de acción antes del despegue.";
	
	//--------------------<HAIRS>----------------------
	public string aGreatBaldHead = "Una gran calva";
	/// <summary>
	/// The hair section has five pairs: the bald head first, then four, matching in number the hair
	/// styles listed last in Scenes.HeadWear.
	/// </summary>
	public string nothing = "Nada.";
	
	public string simpleShortHair = "Pelo corto sencillo";
	public string stylish = "Con estilo.";
	
	public string everySoldiersEquipment = "El equipo de todo soldado";
	public string toArms = "¡A las armas!";
	
	public string shineWithLongCurlyHair = "Brilla con pelo largo y rizado";
	public string zombiesEyeballsWillExplode = "¡A los zombis les explotarán los ojos!";
	
	public string straightButLong = "¡Liso, pero LARGO!";
	public string wow = "Guau";
	
	//--------------------<CLOTHES>-----------------------
	public string hats = "Sombreros";
	public string hair = "Pelo";
	public string skin = "Piel";
	public string chest = "Torso";
	public string legs = "Piernas";
	public string feet = "Pies";
	
	//--------------------<ZOMBIES>------------------------------
	public string normalSpawn = "Aparición normal";
	public string fastSpawn = "Aparición rápida";
	public string heavySpawn = "Aparición pesada";
	
	//--------------------<UPGRADES>---------------------------
	public string pointsLeft = "Puntos restantes: ";
	/// <summary>
	/// Unlike pointsLeft above, which ends in ": " for a following number, spawn, color and chosen
	/// stand alone without a colon.
	/// </summary>
	public string spawn = "Aparición";
	public string color = "Color";
	public string chosen = "¡Elegido!";
	
	//--------------------<GAMEMODES>---------------------
	public string firstWaveZombieLimit = "Límite de zombis de la primera oleada";
	public string zombieLimitMultiplayer = "Multiplicador del límite de zombis";
	public string normal = "Normal";
	public string waves = "Oleadas";
	
	//--------------------<appocalypse>------------------------
	public string paradrop = "Paracaídas";
	public string loading = "Cargando";
	/// <summary>
	/// The trailing ": " leaves space for a value appended after the text.
	/// </summary>
	public string appocalypseStartsIn = "El apocalipsis empieza en: ";
	
	//-------------------<GAMEPLAY>--------------------------
	public string useStairs = "Usar escaleras";
	/// <summary>
	/// The stair prompts and the direction prompts are opposite pairs, so keep their wording
	/// parallel.
	/// </summary>
	public string exitStairs = "Salir de las escaleras";
	public string goForward = "Ir adelante";
	public string goBackward = "Ir atrás";
	public string youHaveDied = "Has muerto..";
	
	//-----------------<MENU/FUN/OPTIONS/HUD>---------------------
	public string block = "Bloquear";
	
	
	public string menu = "Menú";
	public string options = "Opciones";
	public string fun = "Diversión";
	public string hud = "HUD";
	
	public string size = "Tamaño";
	public string opacity = "Opacidad";
	
	public string infiniteHealth = "Salud infinita";
	public string noReload = "Sin recarga";
	public string oneHitKill = "Muerte de un golpe";
	public string powerfulKnockback = "Retroceso potente";
	public string zombieSlowmoDead = "Muerte de zombi a cámara lenta";
	
	public string resumeGame = "Reanudar partida";
	public string restartLevel = "Reiniciar nivel";
	public string quitToMainMenu = "Salir al menú principal";
	//tut
	
	
	public string goBack = "Volver";
	
	public string melee = "Cuerpo a cuerpo";
	public string oneHanded = "Una mano";
	public string twoHanded = "Dos manos";
	public string heavy = "Pesadas";
	public string throwable = "Arrojadizas";
	/// <summary>
	/// manage and yourHud are one sentence split across two fields. The second half starts in lower
	/// case and holds the full stop, so translate both halves together.
	/// </summary>
	public string manage = "Ajusta";
	public string yourHud = "tu HUD.";
	public string useThisSliderToMove = "Usa este deslizador para moverte.";
	public string tapTheLowerRightCornerToJump = "Toca la esquina inferior derecha para saltar.";
	public string buttonAtTheTopRightCornerChangesTheWeapon = "El botón de la esquina superior derecha cambia el arma.";
	public string tapAnywhereToShoot = "Toca en cualquier sitio para disparar.";
	/// <summary>
	/// The same split applies to theButtonNextToTheWeaponButton with showsYouTheAmmo,
	/// youCanAlsoUseTheBackButton with onYourDeviceForIt, and thanksFor with theDownload; each
	/// second half begins in lower case.
	/// </summary>
	public string theButtonNextToTheWeaponButton = "El botón junto al botón del arma";
	public string showsYouTheAmmo = "te muestra la munición.";
	public string whileFistsSelectedYouCanTapItToPerformABlock = "Con los puños elegidos puedes tocarlo para bloquear.";
	/// <summary>
	/// The quoted 'Usar' is the same text as the use field, so renaming that button means updating
	/// this sentence too.
	/// </summary>
	public string tapTheUseButtonToDoSomething = "Toca el botón 'Usar' para hacer algo.";
	/// <summary>
	/// The quoted 'Atrás' matches the back field, so the two should change together.
	/// </summary>
	public string youCanAlsoUseTheBackButton = "También puedes usar el botón 'Atrás'";
	public string onYourDeviceForIt = "de tu dispositivo.";
	public string beforeLoadingAnyMapGoToSettingsAndManageYourGameplay = "Antes de cargar un mapa ve a ajustes y prepara tu partida.";
	public string useThePauseButtonAtTheTopLeftCornerToQuit = "Usa el botón de pausa de la esquina superior izquierda para salir.";
	public string thanksFor = "Gracias por";
	public string theDownload = "la descarga.";
	
	public string scoreboard = "Marcador";
	public string points = "Puntos";
	public string upgrades = "Mejoras";
	public string price = "Precio";
	public string damage = "Daño";
	/// <summary>
	/// Unlike the statistics labels, these upgrade names end without a colon.
	/// </summary>
	public string attackingSpeed = "Velocidad de ataque";
	public string reloadSpeed = "Velocidad de recarga";
	public string speed = "Velocidad";
	public string jump = "Salto";
	public string health = "Salud";
	public string resistance = "Resistencia";
	public string regenerationTime = "Tiempo de regeneración";
	public string regenerationSpeed = "Velocidad de regeneración";
	
	//misc
	public string currency = "p";
}
