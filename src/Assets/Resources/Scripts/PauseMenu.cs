/*
 * Runs an in-game pause menu drawn with Unity's immediate-mode GUI, and briefly freezes time when
 * a level starts. Start sizes a four-row button stack from the screen size and reads the HUD
 * settings from PlayerPrefs. Update watches the pause input and slides the first menu's buttons in
 * or out by one step per frame. OnGUI draws the screen that the string field screen names and
 * switches screens when buttons are clicked. Update and OnGUI share paused, screen and the
 * curMidButton offsets, and all three methods set Time.timeScale.
 */
using UnityEngine;

[System.Serializable]

public class PauseMenu : MonoBehaviour {
    /// <summary>
    /// Update opens the menu when IsFingerDown returns true on this control or when the Menu key is
    /// held.
    /// </summary>
    public Joystick lePauseButton;
    /// <summary>
    /// True while any menu screen is shown, and OnGUI draws nothing when it is false. It stays true
    /// through the Resume slide-out and is cleared only once the Quit button has left the screen.
    /// </summary>
    public bool paused = false;
    /// <summary>
    /// Names the screen OnGUI draws. FirstPaused and Resume are the slide-in and slide-out
    /// animations, and Paused is the still main menu. Options, Fun, FunPlayer, FunWeapons, FunGame,
    /// HUD, Upgrades, UpgradesPlayer and UpgradesWeapons are submenus. Any other value draws no
    /// screen block.
    /// </summary>
    public string screen = "Paused";
    public string gamemode = "";
    /// <summary>
    /// Played through this object's audio source with PlayOneShot when a menu click is accepted.
    /// </summary>
    public AudioClip tap;
    
    public GameObject moveJoystick;
    public GameObject jumpJoystick;
    
    public Font normalFontSmall;
    public Font normalFontNormal;
    public GUIStyle normalStyle;
    public GUIStyle smallStyle;
    public GUIStyle imageStyle;
    /// <summary>
    /// Start overwrites the layout fields below from the screen size, so values set for them in the
    /// inspector do not last into play.
    /// </summary>
    public int buttonWidth;
    public int funButtonWidth;
    public int buttonHeight;
    /// <summary>
    /// Top edges of the four stacked rows; Start shows how they are derived.
    /// </summary>
    public int buttonUp;
    public int buttonMidUp;
    public int buttonMidDown;
    public int buttonDown;
    
    public bool options;
    /// <summary>
    /// The Quit or Restart row of the Paused screen sets these flags. While one is set, OnGUI draws
    /// a yes and no pair beside that row, whatever screen is current. Entering Options or clicking
    /// Resume clears both.
    /// </summary>
    public bool askQuit;
    public bool askRestart;
    public bool fun;
    public bool hud;
    public bool player;
    public bool weapons;
    public bool game;
    
    /// <summary>
    /// Flipped on the FunPlayer, FunWeapons and FunGame screens. This component only stores them
    /// and never writes them to PlayerPrefs.
    /// </summary>
    public bool infHp;
    public bool noReload;
    public bool oneHitKill;
    public bool powKnock;
    public bool slowMo;
    
    /// <summary>
    /// Images for the carousel arrows, the stat arrows, and the plus and minus buttons on the
    /// UpgradesWeapons screen.
    /// </summary>
    public Texture2D arrowUp;
    public Texture2D arrowDown;
    public Texture2D arrowLeft;
    public Texture2D arrowRight;
    public Texture2D plus;
    public Texture2D minus;
    
    /// <summary>
    /// Top of the title label, half a row above the first button.
    /// </summary>
    public int locationLabel;
    public Font labelFontSmall;
    public Font labelFontNormal;
    public GUIStyle labelStyle;
    /// <summary>
    /// Style for a toggle label or stat tab that is on or selected; labelStyle is used when it is
    /// off.
    /// </summary>
    public GUIStyle toggledOption;
    
    /// <summary>
    /// HUD size (1 to 5 on the slider) and opacity (0 to 1). Start loads them from PlayerPrefs, and
    /// the HUD screen writes them back on every pass.
    /// </summary>
    public int guiSize;
    public float guiOpacity;
    
    public GUIStyle thumbStyle;
    
    public Language language; //Language script
    
    /// <summary>
    /// X of a horizontally centred button, where the sliding buttons come to rest.
    /// </summary>
    public int middleButton;
    /// <summary>
    /// Pixels the sliding buttons move per Update call. The step is not scaled by time, so the
    /// slide runs at frame rate even while Time.timeScale is 0.
    /// </summary>
    public int menuSpeed;
    
    /// <summary>
    /// Members of weaps are drawn as the carousel entries on the UpgradesWeapons screen.
    /// </summary>
    public Weapons weaps;
    public WeaponUpgrades weapUpgrades;
    
    /// <summary>
    /// Index of the highlighted stat tab for each weapon on the upgrade screen. The arrows keep
    /// selectedFists within 0..1 and selectedPistol within 0..2.
    /// </summary>
    public int selectedFists;
    public int selectedPistol;
    public int selectedDesertEagle;
    public int selectedRevolver;
    public int selectedMagnum;
    public int selectedUzi;
    public int selectedAk;
    public int selectedShotgun;
    public int selectedAa;
    public int selectedMa;
    public int selectedMg;
    public int selectedRocketLauncher;
    public int selectedFlameThrower;
    public int selectedGrenades;
    public int selectedLaserBlaster;
    /// <summary>
    /// Carousel index on the UpgradesWeapons screen, from 0 for fists to 14 for laserBlaster. At -1
    /// the entries are skipped for one pass, after which the clamp at the end of that screen resets
    /// the index to 0.
    /// </summary>
    public int posMultiplayer;
    public int posUpgradeMultiplayer;
    
    /// <summary>
    /// Current x of each sliding element. The start values are 100 pixels apart, so at equal speed
    /// the elements arrive one after another from beyond the left edge.
    /// </summary>
    public int curMidButtonLabel = -400;
    public int curMidButtonStart = -500;
    public int curMidButtonOptions = -600;
    public int curMidButtonRestart = -700;
    public int curMidButtonQuit = -800;
    /// <summary>
    /// Real time in seconds at which Start froze the level; Update uses it to unfreeze the level
    /// shortly afterwards.
    /// </summary>
    public float levelStart;
    // Use this for initialization
    public virtual void  Start (){
        // Takes the first object tagged Language; its cur member supplies the menu's texts.
        language = GameObject.FindWithTag("Language").GetComponent(typeof(Language)) as Language;
        
        // GetInt and GetFloat return 0 for a key that was never stored, so on a first run size and
        // opacity are 0 until the HUD sliders are moved.
        guiSize = PlayerPrefs.GetInt("GUISize");
        guiOpacity = PlayerPrefs.GetFloat("GUIOpacity");
        
        // On an 800x480 screen this gives buttonWidth 400, funButtonWidth 300 and buttonHeight 80.
        buttonWidth = Screen.width / 2;
        funButtonWidth = buttonWidth * 3 / 4;
        buttonHeight = Screen.height / 6;
        
        // The four rows are stacked around the vertical centre, each buttonHeight tall. With
        // height 480: buttonUp = 240-160 = 80, buttonMidUp = 240-80 = 160, buttonMidDown =
        // 240+(80-80) = 240 and buttonDown = 240+(160-80) = 320. The rows therefore cover 80 to
        // 400 with no gaps.
        buttonUp = Screen.height / 2 - ((Screen.height / 6) * 2);
        buttonMidUp = (Screen.height / 2) - (Screen.height / 6);
        buttonMidDown = (Screen.height / 2) + ((Screen.height / 6) - buttonHeight);
        buttonDown = (Screen.height / 2) + ((Screen.height / 6) * 2 - buttonHeight);
        
        // With width 800 and buttonWidth 400, middleButton is 200 and locationLabel is 80-40 = 40.
        middleButton = Screen.width / 2 - buttonWidth / 2;
        locationLabel = buttonUp - buttonHeight / 2;
            
        // Screens narrower than 600 pixels get the small fonts in all four text styles. The styles
        // are changed in place rather than copied.
        if(Screen.width < 600) {
            normalStyle.font = normalFontSmall;
            smallStyle.font = normalFontSmall;
            labelStyle.font = labelFontSmall;
            toggledOption.font = labelFontSmall;
        } else {
            normalStyle.font = normalFontNormal;
            smallStyle.font = normalFontNormal;
            labelStyle.font = labelFontNormal;
            toggledOption.font = labelFontNormal;
        }
        
        //Make the game sleep, when the level starts
        if(Application.loadedLevelName == "Tutorial") {
            // The Tutorial scene opens straight onto the HUD settings screen, where OnGUI holds
            // Time.timeScale at 0. Here levelStart stays 0, so the unfreeze window in Update is
            // measured from application start.
            paused = true;
            screen = "HUD";
        } else {
            // Other scenes freeze time and record the real time, so Update can restart time a
            // moment later.
            Time.timeScale = 0;
            levelStart = Time.realtimeSinceStartup;
        }
    }
    
    // Update is called once per frame
    public virtual void  Update (){      
        // Runs every frame but acts only while the menu is closed, so holding the button or key
        // does not restart the slide-in.
        if(lePauseButton.IsFingerDown() || Input.GetKey(KeyCode.Menu)) {
            if(!paused) {
                audio.PlayOneShot(tap);
                paused = true;
                screen = "FirstPaused";
                //reset the buttons location
                curMidButtonLabel = -400;
                curMidButtonStart = -500;
                curMidButtonOptions = -600;
                curMidButtonRestart = -700;
                curMidButtonQuit = -800;
            }
        }
        
        //Anim
        if(paused) {
            // During the slide-in each element steps right by menuSpeed and is snapped to
            // middleButton once it gets there. With menuSpeed 50 and middleButton 200, the label
            // arrives after 12 frames and the Quit button after 20. If menuSpeed does not divide
            // the distance, an element overshoots for one frame and is snapped back on the next.
            if(screen == "FirstPaused") {
                if(curMidButtonLabel < middleButton) { curMidButtonLabel += menuSpeed;
                } else curMidButtonLabel = middleButton;
                
                if(curMidButtonStart < middleButton) { curMidButtonStart += menuSpeed;
                } else curMidButtonStart = middleButton;
                
                if(curMidButtonOptions < middleButton) { curMidButtonOptions += menuSpeed;
                } else curMidButtonOptions = middleButton;
                
                if(curMidButtonRestart < middleButton) { curMidButtonRestart += menuSpeed;
                } else curMidButtonRestart = middleButton;
                
                // The Quit button is not clamped here. OnGUI, which runs after Update, clamps it
                // and ends the slide-in once it arrives.
                curMidButtonQuit += menuSpeed;
            }
            // During the slide-out the label moves left every frame. The Start button begins
            // moving once the label is more than 50 pixels left of middleButton. Options waits
            // until Start is past 100, Restart until Options is past 150, and Quit until Restart
            // is past 200, so the buttons leave in order.
            if(screen == "Resume") {
                curMidButtonLabel -= menuSpeed;
                 
                if(curMidButtonLabel < middleButton - 50) curMidButtonStart -= menuSpeed;
                if(curMidButtonStart < middleButton - 100) curMidButtonOptions -= menuSpeed;
                if(curMidButtonOptions < middleButton - 150) curMidButtonRestart -= menuSpeed;
                if(curMidButtonRestart < middleButton - 200) curMidButtonQuit -= menuSpeed;
            }
        }
        
        // Undoes the freeze from Start once 0.1 to 0.3 seconds of real time have passed;
        // realtimeSinceStartup keeps counting while timeScale is 0. Outside that window the line
        // does nothing. A screen that holds time at 0 sets it back on its next OnGUI pass.
        if(Time.realtimeSinceStartup - levelStart > 0.1f && Time.realtimeSinceStartup - levelStart < 0.3f && Time.timeScale == 0) Time.timeScale = 1;
    }

    /// <summary>
    /// Unity calls OnGUI for each GUI event, possibly several times a frame, and GUI.Button returns
    /// true only on the event that completes a click. The screen blocks are separate if statements.
    /// When a block sets screen to a value handled further down, the new screen is drawn in the
    /// same call.
    /// </summary>
    public virtual void OnGUI (){
        if(paused) {
            //Pauseskjerm
            if(screen == "FirstPaused") {    
                // Each screen sets Time.timeScale on every call, so the current screen decides
                // whether the game runs. Resume is the only screen that sets it to 1.
                Time.timeScale = 0;
                
                GUI.Label(new Rect(curMidButtonLabel, locationLabel, buttonWidth, buttonHeight/2), language.cur.menu, labelStyle);
            
                // These buttons are drawn only for the animation and their click results are
                // ignored, so nothing can be pressed until the slide-in finishes.
                GUI.Button(new Rect(curMidButtonStart, buttonUp, buttonWidth, buttonHeight ), "< " + language.cur.resumeGame, normalStyle);
                    
                GUI.Button(new Rect(curMidButtonOptions, buttonMidUp, buttonWidth, buttonHeight ), language.cur.options + " >", normalStyle);
                
                GUI.Button(new Rect(curMidButtonRestart, buttonMidDown, buttonWidth, buttonHeight ), "< " + language.cur.restartLevel, normalStyle);
            
                GUI.Button(new Rect(curMidButtonQuit, buttonDown, buttonWidth, buttonHeight ), "< " + language.cur.quitToMainMenu, normalStyle);
                
                // When the Quit button reaches the centre the slide-in ends. The Paused block
                // comes later in this method, so the still menu is drawn in this same call.
                if(curMidButtonQuit >= middleButton) {
                    
                    curMidButtonQuit = middleButton;
                    screen = "Paused";
                }
            }
            
            if(screen == "Resume") {
                // Game time runs again while the buttons slide away.
                Time.timeScale = 1;
                
                GUI.Label(new Rect(curMidButtonLabel, locationLabel, buttonWidth, buttonHeight/2), language.cur.menu, labelStyle);
            
                GUI.Button(new Rect(curMidButtonStart, buttonUp, buttonWidth, buttonHeight ), "< " + language.cur.resumeGame, normalStyle);
                    
                GUI.Button(new Rect(curMidButtonOptions, buttonMidUp, buttonWidth, buttonHeight ), language.cur.options + " >", normalStyle);
                
                GUI.Button(new Rect(curMidButtonRestart, buttonMidDown, buttonWidth, buttonHeight ), "< " + language.cur.restartLevel, normalStyle);
            
                GUI.Button(new Rect(curMidButtonQuit, buttonDown, buttonWidth, buttonHeight ), "< " + language.cur.quitToMainMenu, normalStyle);
                // The menu closes once the Quit button, the last to move, is more than buttonWidth
                // left of x 0, meaning its right edge is off screen.
                if(curMidButtonQuit < -buttonWidth) paused = false;
            }

            // Draws the same four rows and title at the fixed centre x instead of the animated
            // offsets, and these are the ones that respond to clicks.
            if(screen == "Paused") {
                Time.timeScale = 0;
            
                GUI.Label(new Rect(Screen.width/2 - buttonWidth/2, locationLabel, buttonWidth, buttonHeight/2), language.cur.menu, labelStyle);
                
                if(GUI.Button(new Rect(Screen.width /2 - buttonWidth/2, buttonUp, buttonWidth, buttonHeight ), "< " + language.cur.resumeGame, normalStyle)) {
                    audio.PlayOneShot(tap);
                    askQuit = false;
                    askRestart = false;
                    // This block runs only while paused is true, so the Resume branch is always
                    // taken and the slide-out starts. Any pending quit or restart question is
                    // dropped first.
                    if(!paused) screen = "FirstPaused"; else screen = "Resume";
                }
            
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonMidUp, buttonWidth, buttonHeight ), language.cur.options + " >", normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "Options";
                }
            
                // Restart and Quit do not act at once. They set a flag that shows the confirmation
                // pair at the end of this method.
                if(GUI.Button(new Rect(Screen.width /2 - buttonWidth/2, buttonMidDown, buttonWidth, buttonHeight ), "< " + language.cur.restartLevel, normalStyle)) {
                    audio.PlayOneShot(tap);
                    askRestart = true;
                }
            
                if(GUI.Button(new Rect(Screen.width /2 - buttonWidth/2, buttonDown, buttonWidth, buttonHeight ), "< " + language.cur.quitToMainMenu, normalStyle)) {
                    audio.PlayOneShot(tap);
                    askQuit = true;
                }
            }
        
            //Pauseskjerm /Options
            if(screen == "Options") {
                // Options keeps the game frozen like the other submenus.
                Time.timeScale = 0;
                
                GUI.Label(new Rect(Screen.width/2 - buttonWidth/2, locationLabel, buttonWidth, buttonHeight/2), language.cur.menu + " > " + language.cur.options, labelStyle);

                // Cleared on every pass of this screen, so opening Options drops any open quit or
                // restart question.
                askQuit = false;
                askRestart = false;
                
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonUp, buttonWidth, buttonHeight ), language.cur.fun + " >", normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "Fun";
                }
                
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonMidUp, buttonWidth, buttonHeight ), language.cur.hud + " >", normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "HUD";
                }
                
                // Go back returns to the still Paused screen, so the buttons do not slide in
                // again.
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonDown, buttonWidth, buttonHeight ), "< " + language.cur.goBack, normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "Paused";
                }
            }
            
            if(screen == "Fun") {
                Time.timeScale = 0;
                
                GUI.Label(new Rect(Screen.width/2 - buttonWidth/2, locationLabel, buttonWidth, buttonHeight/2), language.cur.menu + " > " + language.cur.options + " > " + language.cur.fun, labelStyle);
                
                // Each row opens one group of toggles, and Go back returns to Options.
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonUp, buttonWidth, buttonHeight ), language.cur.player + " >", normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "FunPlayer";
                }
                
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonMidUp, buttonWidth, buttonHeight ), language.cur.weapons + " >", normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "FunWeapons";
                }
                
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonMidDown, buttonWidth, buttonHeight ), language.cur.game + " >", normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "FunGame";
                }

                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonDown, buttonWidth, buttonHeight ), "< " + language.cur.goBack, normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "Options";
                }
            }
        
            if(screen == "FunPlayer") {
                Time.timeScale = 0;
                
                GUI.Label(new Rect(Screen.width/2 - buttonWidth/2, locationLabel, buttonWidth, buttonHeight/2), language.cur.menu + " > " + language.cur.options + " > " + language.cur.fun + " > " + language.cur.player, labelStyle);
                
                // Each toggle is a wide label button plus a small button to its right that shows
                // yes when on and no when off; clicking either one flips the flag. With
                // buttonWidth 400 and buttonHeight 80 on an 800-wide screen, the label is 300 by
                // 40 at y 100. The small button is about 89 by 53 at x 512, y 93.
                if(infHp) {
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonUp + buttonHeight/4, buttonWidth - buttonWidth/4, buttonHeight/2), language.cur.infiniteHealth, toggledOption)) {
                        infHp = false;
                        audio.PlayOneShot(tap);
                    }
                
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2 + buttonWidth/4*3 + buttonWidth/32, buttonUp + (buttonHeight/1.5f)/4, buttonWidth/4.5f, buttonHeight/1.5f), language.cur.yes, smallStyle)) {
                        infHp = false;
                        audio.PlayOneShot(tap);
                    }
                } else {
                    // When off, the label uses labelStyle instead of toggledOption, so the label
                    // itself shows the state as well as the yes or no text.
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonUp + buttonHeight/4, buttonWidth - buttonWidth/4, buttonHeight/2), language.cur.infiniteHealth, labelStyle)) {
                        infHp = true;
                        audio.PlayOneShot(tap);
                    }
                
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2 + buttonWidth/4*3 + buttonWidth/32, buttonUp + (buttonHeight/1.5f)/4, buttonWidth/4.5f, buttonHeight/1.5f), language.cur.no, smallStyle)) {
                        infHp = true;
                        audio.PlayOneShot(tap);
                    }
                }
                
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonDown, buttonWidth, buttonHeight ), "< " + language.cur.goBack, normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "Fun";
                }
            }
        
            if(screen == "FunWeapons") {
                Time.timeScale = 0;
                
                GUI.Label(new Rect(Screen.width/2 - buttonWidth/2, locationLabel, buttonWidth, buttonHeight/2), language.cur.menu + " > " + language.cur.options + " > " + language.cur.fun + " > " + language.cur.weapons, labelStyle);
                
                // Uses the same toggle pattern as FunPlayer, one flag per row: noReload on
                // buttonUp, oneHitKill on buttonMidUp and powKnock on buttonMidDown.
                if(noReload) {
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonUp + buttonHeight/4, buttonWidth - buttonWidth/4, buttonHeight/2), language.cur.noReload, toggledOption)) {
                        noReload = false;
                        audio.PlayOneShot(tap);
                    }
                    
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2 + buttonWidth/4*3 + buttonWidth/32, buttonUp + (buttonHeight/1.5f)/4, buttonWidth/4.5f, buttonHeight/1.5f), language.cur.yes, smallStyle)) {
                        noReload = false;
                        audio.PlayOneShot(tap);
                    }
                } else {
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonUp + buttonHeight/4, buttonWidth - buttonWidth/4, buttonHeight/2), language.cur.noReload, labelStyle)) {
                        noReload = true;
                        audio.PlayOneShot(tap);
                    }
                    
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2 + buttonWidth/4*3 + buttonWidth/32, buttonUp + (buttonHeight/1.5f)/4, buttonWidth/4.5f, buttonHeight/1.5f), language.cur.no, smallStyle)) {
                        noReload = true;
                        audio.PlayOneShot(tap);
                    }
                }
                
                if(oneHitKill) {
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonMidUp + buttonHeight/4, buttonWidth - buttonWidth/4,buttonHeight/2), language.cur.oneHitKill, toggledOption)) {
                        oneHitKill = false;
                        audio.PlayOneShot(tap);
                    }
                    
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2 + buttonWidth/4*3 + buttonWidth/32, buttonMidUp + (buttonHeight/1.5f)/4, buttonWidth/4.5f, buttonHeight/1.5f), language.cur.yes, smallStyle)) {
                        oneHitKill = false;
                        audio.PlayOneShot(tap);
                    }
                } else {
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonMidUp + buttonHeight/4, buttonWidth - buttonWidth/4,buttonHeight/2), language.cur.oneHitKill, labelStyle)) {
                        oneHitKill = true;
                        audio.PlayOneShot(tap);
                    }
                    
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2 + buttonWidth/4*3 + buttonWidth/32, buttonMidUp + (buttonHeight/1.5f)/4, buttonWidth/4.5f, buttonHeight/1.5f), language.cur.no, smallStyle)) {
                        oneHitKill = true;
                        audio.PlayOneShot(tap);
                    }
                }
                
                if(powKnock) {
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonMidDown + buttonHeight/4, buttonWidth - buttonWidth/4, buttonHeight/2), language.cur.powerfulKnockback, toggledOption)) {
                        powKnock = false;
                        audio.PlayOneShot(tap);
                    }
                    
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2 + buttonWidth/4*3 + buttonWidth/32, buttonMidDown + (buttonHeight/1.5f)/4, buttonWidth/4.5f, buttonHeight/1.5f), language.cur.yes, smallStyle)) {
                        powKnock = false;
                        audio.PlayOneShot(tap);
                    }
                } else {
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonMidDown + buttonHeight/4, buttonWidth - buttonWidth/4, buttonHeight/2), language.cur.powerfulKnockback, labelStyle)) {
                        powKnock = true;
                        audio.PlayOneShot(tap);
                    }
                    
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2 + buttonWidth/4*3 + buttonWidth/32, buttonMidDown + (buttonHeight/1.5f)/4, buttonWidth/4.5f, buttonHeight/1.5f), language.cur.no, smallStyle)) {
                        powKnock = true;
                        audio.PlayOneShot(tap);
                    }
                }
                
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonDown, buttonWidth, buttonHeight ), "< " + language.cur.goBack, normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "Fun";
                }
            }
        
            if(screen == "FunGame") {
                Time.timeScale = 0;
                
                GUI.Label(new Rect(Screen.width/2 - buttonWidth/2, locationLabel, buttonWidth, buttonHeight/2), language.cur.menu + " > " + language.cur.options + " > " + language.cur.fun + " > " + language.cur.game, labelStyle);
                
                // slowMo uses the same toggle pattern on the top row.
                if(slowMo) {
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonUp + buttonHeight/4, buttonWidth - buttonWidth/4, buttonHeight/2), language.cur.zombieSlowmoDead, toggledOption)) {
                        slowMo = false;
                        audio.PlayOneShot(tap);
                    }
                    
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2 + buttonWidth/4*3 + buttonWidth/32, buttonUp + (buttonHeight/1.5f)/4, buttonWidth/4.5f, buttonHeight/1.5f), language.cur.yes, smallStyle)) {
                        slowMo = false;
                        audio.PlayOneShot(tap);
                    }
                } else {
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonUp + buttonHeight/4, buttonWidth - buttonWidth/4, buttonHeight/2), language.cur.zombieSlowmoDead, labelStyle)) {
                        slowMo = true;
                        audio.PlayOneShot(tap);
                    }
                    
                    if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2 + buttonWidth/4*3 + buttonWidth/32, buttonUp + (buttonHeight/1.5f)/4, buttonWidth/4.5f, buttonHeight/1.5f), language.cur.no, smallStyle)) {
                        slowMo = true;
                        audio.PlayOneShot(tap);
                    }
                }
                
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonDown, buttonWidth, buttonHeight ), "< " + language.cur.goBack, normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "Fun";
                }
            }
            
            if(screen == "HUD") {
                Time.timeScale = 0;
                
                GUI.Label(new Rect(Screen.width/2 - buttonWidth/2, locationLabel, buttonWidth, buttonHeight/2), language.cur.menu + " > " + language.cur.options + " > " + language.cur.hud, labelStyle);
                
                // HorizontalSlider returns a float and the cast truncates it. Size 5 is therefore
                // reached only with the thumb at the right end, while each lower value covers a
                // span of the track.
                guiSize = (int)GUI.HorizontalSlider(new Rect(Screen.width/2 - buttonWidth/2, buttonUp + buttonHeight/4, buttonWidth - buttonWidth/4, buttonHeight/2), guiSize, 1, 5, labelStyle, thumbStyle);
                GUI.Label(new Rect(Screen.width/2 - buttonWidth/2 + buttonWidth/4*3 + buttonWidth/32, buttonUp + (buttonHeight/1.5f)/4, buttonWidth/4.5f, buttonHeight/1.5f), language.cur.size + guiSize, labelStyle);
                
                guiOpacity = GUI.HorizontalSlider(new Rect(Screen.width/2 - buttonWidth/2, buttonMidUp + buttonHeight/4, buttonWidth - buttonWidth/4, buttonHeight/2), guiOpacity, 0, 1, labelStyle, thumbStyle);
                // Shows opacity with three decimals under its caption.
                GUI.Label(new Rect(Screen.width/2 - buttonWidth/2 + buttonWidth/4*3 + buttonWidth/32, buttonMidUp, buttonWidth/4.5f, buttonHeight), language.cur.opacity + "\n" + guiOpacity.ToString("f3"), labelStyle);
                
                // Both values are stored on every call while this screen is open. The
                // PlayerPrefs.Save calls in the quit and restart confirmations write them out.
                PlayerPrefs.SetInt("GUISize", guiSize);
                PlayerPrefs.SetFloat("GUIOpacity", guiOpacity);
                
                // Go back leads to Options. The Tutorial scene starts on this screen, so from
                // there the player enters the regular menu.
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonDown, buttonWidth, buttonHeight ), "< " + language.cur.goBack, normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "Options";
                }
            }
            
            // Offers the player and weapon upgrade submenus, both of which return here. Its own Go
            // back leads to Options.
            if(screen == "Upgrades") {
                Time.timeScale = 0;
                
                GUI.Label(new Rect(Screen.width/2 - buttonWidth/2, locationLabel, buttonWidth, buttonHeight/2), language.cur.menu + " > " + language.cur.options + " > " + language.cur.upgrades, labelStyle);
                
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonUp, buttonWidth, buttonHeight ), language.cur.player + " >", normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "UpgradesPlayer";
                }
                
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonMidUp, buttonWidth, buttonHeight ), language.cur.weapons + " >", normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "UpgradesWeapons";
                }

                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonDown, buttonWidth, buttonHeight ), "< " + language.cur.goBack, normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "Options";
                }
            }

            if(screen == "UpgradesPlayer") {
                Time.timeScale = 0;
                
                GUI.Label(new Rect(Screen.width/2 - buttonWidth/2, locationLabel, buttonWidth, buttonHeight/2), language.cur.menu + " > " + language.cur.options + " > " + language.cur.upgrades + " > " + language.cur.player, labelStyle);

                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonDown, buttonWidth, buttonHeight ), "< " + language.cur.goBack, normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "Upgrades";
                }
            }
            
            if(screen == "UpgradesWeapons") {
                Time.timeScale = 0;
                
                GUI.Label(new Rect(Screen.width/2 - buttonWidth/2, locationLabel, buttonWidth, buttonHeight/2), language.cur.menu + " > " + language.cur.options + " > " + language.cur.upgrades + " > " + language.cur.weapons, labelStyle);
                
                // Labels with empty text draw only the labelStyle background. One sits behind the
                // whole carousel strip (buttonWidth/1.5 wide) and one behind its centre slot
                // (buttonWidth/4 wide).
                GUI.Label(new Rect(Screen.width/2 - buttonWidth/1.5f/2, buttonUp, buttonWidth/1.5f, buttonHeight*1.25f), "", labelStyle);
                GUI.Label(new Rect(Screen.width/2 - (buttonWidth/4)/2, buttonUp, buttonWidth/4, buttonHeight*1.25f), "", labelStyle);
                
                // Three slots, each buttonWidth/5 wide: smallLeft at the strip's left edge, middle
                // centred and smallRight at the strip's right edge. With buttonWidth 400 on an
                // 800-wide screen they start at x 266.7, 360 and 453.3, and each is 100 tall.
                Rect smallLeft = new Rect(Screen.width/2 - buttonWidth/1.5f/2, buttonUp, buttonWidth/5, buttonHeight*1.25f);
                Rect middle = new Rect(Screen.width/2 - buttonWidth/5/2, buttonUp, buttonWidth/5, buttonHeight*1.25f);
                Rect smallRight = new Rect(Screen.width/2 + buttonWidth/1.5f/2 - buttonWidth/5, buttonUp, buttonWidth/5, buttonHeight*1.25f);
                
                string currentWeaponUpgradeDisplayed = null;
                if(currentWeaponUpgradeDisplayed == null) currentWeaponUpgradeDisplayed = "Fists";
                
                // Puts the weapon at posMultiplayer in the middle slot and its neighbours on
                // either side, in the order fists, pistol, desertEagle, revolver, magnum, uzi, ak,
                // shotgun, aa, ma, mg, rocketLauncher, flameThrower, grenades, laserBlaster. At 0
                // and 14 the missing neighbour's slot stays empty. Each branch also records the
                // centred weapon's name for the stat panel below.
                if(posMultiplayer != -1) {
                    if(posMultiplayer == 0) {
                        GUI.Label(middle, weaps.fists, imageStyle);
                        GUI.Label(smallRight, weaps.pistol, imageStyle);
                        currentWeaponUpgradeDisplayed = "Fists";
                    }
                    if(posMultiplayer == 1) {
                        GUI.Label(smallLeft, weaps.fists, imageStyle);
                        GUI.Label(middle, weaps.pistol, imageStyle);
                        GUI.Label(smallRight, weaps.desertEagle, imageStyle);
                        currentWeaponUpgradeDisplayed = "Pistol";
                    }
                    if(posMultiplayer == 2) {
                        GUI.Label(smallLeft, weaps.pistol, imageStyle);
                        GUI.Label(middle, weaps.desertEagle, imageStyle);
                        GUI.Label(smallRight, weaps.revolver, imageStyle);
                        currentWeaponUpgradeDisplayed = "DesertEagle";
                    }
                    if(posMultiplayer == 3) {
                        GUI.Label(smallLeft, weaps.desertEagle, imageStyle);
                        GUI.Label(middle, weaps.revolver, imageStyle);
                        GUI.Label(smallRight, weaps.magnum, imageStyle);
                        currentWeaponUpgradeDisplayed = "Revolver";
                    }
                    if(posMultiplayer == 4) {
                        GUI.Label(smallLeft, weaps.revolver, imageStyle);
                        GUI.Label(middle, weaps.magnum, imageStyle);
                        GUI.Label(smallRight, weaps.uzi, imageStyle);
                        currentWeaponUpgradeDisplayed = "Magnum";
                    }
                    if(posMultiplayer == 5) {
                        GUI.Label(smallLeft, weaps.magnum, imageStyle);
                        GUI.Label(middle, weaps.uzi, imageStyle);
                        GUI.Label(smallRight, weaps.ak, imageStyle);
                        currentWeaponUpgradeDisplayed = "UZI";
                    }
                    if(posMultiplayer == 6) {
                        GUI.Label(smallLeft, weaps.uzi, imageStyle);
                        GUI.Label(middle, weaps.ak, imageStyle);
                        GUI.Label(smallRight, weaps.shotgun, imageStyle);
                        currentWeaponUpgradeDisplayed = "AK47";
                    }
                    if(posMultiplayer == 7) {
                        GUI.Label(smallLeft, weaps.ak, imageStyle);
                        GUI.Label(middle, weaps.shotgun, imageStyle);
                        GUI.Label(smallRight, weaps.aa, imageStyle);
                        currentWeaponUpgradeDisplayed = "Shotgun";
                    }
                    if(posMultiplayer == 8) {
                        GUI.Label(smallLeft, weaps.shotgun, imageStyle);
                        GUI.Label(middle, weaps.aa, imageStyle);
                        GUI.Label(smallRight, weaps.ma, imageStyle);
                        currentWeaponUpgradeDisplayed = "AA12";
                    }
                    if(posMultiplayer == 9) {
                        GUI.Label(smallLeft, weaps.aa, imageStyle);
                        GUI.Label(middle, weaps.ma, imageStyle);
                        GUI.Label(smallRight, weaps.mg, imageStyle);
                        currentWeaponUpgradeDisplayed = "M4A1";
                    }
                    if(posMultiplayer == 10) {
                        GUI.Label(smallLeft, weaps.ma, imageStyle);
                        GUI.Label(middle, weaps.mg, imageStyle);
                        GUI.Label(smallRight, weaps.rocketLauncher, imageStyle);
                        currentWeaponUpgradeDisplayed = "MG42";
                    }
                    if(posMultiplayer == 11) {
                        GUI.Label(smallLeft, weaps.mg, imageStyle);
                        GUI.Label(middle, weaps.rocketLauncher, imageStyle);
                        GUI.Label(smallRight, weaps.flameThrower, imageStyle);
                        currentWeaponUpgradeDisplayed = "RocketLauncer";
                    }
                    if(posMultiplayer == 12) {
                        GUI.Label(smallLeft, weaps.rocketLauncher, imageStyle);
                        GUI.Label(middle, weaps.flameThrower, imageStyle);
                        GUI.Label(smallRight, weaps.grenades, imageStyle);
                        currentWeaponUpgradeDisplayed = "FlameThrower";
                    }
                    if(posMultiplayer == 13) {
                        GUI.Label(smallLeft, weaps.flameThrower, imageStyle);
                        GUI.Label(middle, weaps.grenades, imageStyle);
                        GUI.Label(smallRight, weaps.laserBlaster, imageStyle);
                        currentWeaponUpgradeDisplayed = "Grenades";
                    }
                    if(posMultiplayer == 14) {
                        GUI.Label(smallLeft, weaps.grenades, imageStyle);
                        GUI.Label(middle, weaps.laserBlaster, imageStyle);
                        currentWeaponUpgradeDisplayed = "LaserBlaster";
                    }
                }
                    
                
                // Picks the stat panel from the centred weapon's name. The selected tab uses
                // toggledOption and the others use labelStyle.
                if(currentWeaponUpgradeDisplayed != null) {
                    if(currentWeaponUpgradeDisplayed == "Fists") {
                        if(selectedFists == 0) {
                            // Fists has two tabs spanning buttonWidth*1.75, centred on the screen.
                            // With buttonWidth 400 each tab is 350 wide, at x 50 and 400.
                            GUI.Label(new Rect(Screen.width/2 - buttonWidth*1.75f/2, buttonMidUp + buttonHeight/3, buttonWidth*1.75f/2, buttonHeight/2), language.cur.damage, toggledOption); 
                        } else  GUI.Label(new Rect(Screen.width/2 - buttonWidth*1.75f/2, buttonMidUp + buttonHeight/3, buttonWidth*1.75f/2, buttonHeight/2), language.cur.damage, labelStyle); 
                        
                        if(selectedFists == 1) {
                            GUI.Label(new Rect(Screen.width/2 - buttonWidth*1.75f/2 + buttonWidth*1.75f/2, buttonMidUp + buttonHeight/3, buttonWidth*1.75f/2, buttonHeight/2), language.cur.attackingSpeed, toggledOption); 
                        } else  GUI.Label(new Rect(Screen.width/2 - buttonWidth*1.75f/2 + buttonWidth*1.75f/2, buttonMidUp + buttonHeight/3, buttonWidth*1.75f/2, buttonHeight/2), language.cur.attackingSpeed, labelStyle); 
                        
                        // Text panel centred under the tabs, buttonWidth/1.5 wide, showing price
                        // and damage lines built from the language strings.
                        GUI.Label(new Rect(Screen.width/2 - buttonWidth/1.5f/2, buttonMidDown - buttonHeight/6, buttonWidth/1.5f, buttonHeight), language.cur.price + ": " + "2312312" + language.cur.currency + 
                        "\n" + language.cur.damage + ": " + 231123124,
                        labelStyle); 
                        
                        if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonMidDown - buttonHeight/6, (buttonWidth-buttonWidth/1.5f)/2, buttonHeight), minus, smallStyle)) {
                        
                        }
                        if(GUI.Button(new Rect(Screen.width/2 + buttonWidth/2 - (buttonWidth-buttonWidth/1.5f)/2, buttonMidDown - buttonHeight/6, (buttonWidth-buttonWidth/1.5f)/2, buttonHeight), plus, smallStyle)) {
                        
                        }
                        
                        // The button is drawn before the bound is tested, so the arrow stays
                        // visible at the end of the range. A click there is ignored and plays no
                        // sound; the right arrow below works the same way.
                        if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/1.25f - (buttonWidth-buttonWidth/1.5f)/2, buttonMidDown - buttonHeight/6, buttonWidth-buttonWidth/1.5f, buttonHeight), arrowLeft, imageStyle) && selectedFists != 0) {
                            selectedFists--;
                            audio.PlayOneShot(tap);
                        }
                        
                        if(GUI.Button(new Rect(Screen.width/2 + buttonWidth/1.25f - (buttonWidth-buttonWidth/1.5f)/2, buttonMidDown - buttonHeight/6, (buttonWidth-buttonWidth/1.5f)/2, buttonHeight), arrowRight, imageStyle) && selectedFists != 1) {
                            selectedFists++;
                            audio.PlayOneShot(tap);
                        }
                    }
                    
                    if(currentWeaponUpgradeDisplayed == "Pistol") {
                        if(selectedPistol == 0) {
                            // Pistol has three tabs, each buttonWidth*1.75/3 wide. With
                            // buttonWidth 400 they are about 233 wide, at x 50, 283 and 517.
                            GUI.Label(new Rect(Screen.width/2 - buttonWidth*1.75f/2, buttonMidUp + buttonHeight/3, buttonWidth*1.75f/3, buttonHeight/2), language.cur.damage, toggledOption); 
                        } else  GUI.Label(new Rect(Screen.width/2 - buttonWidth*1.75f/2, buttonMidUp + buttonHeight/3, buttonWidth*1.75f/3, buttonHeight/2), language.cur.damage, labelStyle); 
                        
                        if(selectedPistol == 1) {
                            GUI.Label(new Rect(Screen.width/2 - buttonWidth*1.75f/2 + buttonWidth*1.75f/3, buttonMidUp + buttonHeight/3, buttonWidth*1.75f/3, buttonHeight/2), language.cur.attackingSpeed, toggledOption); 
                        } else  GUI.Label(new Rect(Screen.width/2 - buttonWidth*1.75f/2 + buttonWidth*1.75f/3, buttonMidUp + buttonHeight/3, buttonWidth*1.75f/3, buttonHeight/2), language.cur.attackingSpeed, labelStyle); 
                        
                        if(selectedPistol == 2) {
                            GUI.Label(new Rect(Screen.width/2 - buttonWidth*1.75f/2 + buttonWidth*1.75f/3*2, buttonMidUp + buttonHeight/3, buttonWidth*1.75f/3, buttonHeight/2), language.cur.reloadSpeed, toggledOption); 
                        } else  GUI.Label(new Rect(Screen.width/2 - buttonWidth*1.75f/2 + buttonWidth*1.75f/3*2, buttonMidUp + buttonHeight/3, buttonWidth*1.75f/3, buttonHeight/2), language.cur.reloadSpeed, labelStyle); 
                        
                        GUI.Label(new Rect(Screen.width/2 - buttonWidth/1.5f/2, buttonMidDown - buttonHeight/6, buttonWidth/1.5f, buttonHeight), language.cur.price + ": " + "2312312" + language.cur.currency + 
                        "\n" + language.cur.damage + ": " + 231123124,
                        labelStyle); 
                        
                        if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonMidDown - buttonHeight/6, (buttonWidth-buttonWidth/1.5f)/2, buttonHeight), minus, smallStyle)) {
                        
                        }
                        if(GUI.Button(new Rect(Screen.width/2 + buttonWidth/2 - (buttonWidth-buttonWidth/1.5f)/2, buttonMidDown - buttonHeight/6, (buttonWidth-buttonWidth/1.5f)/2, buttonHeight), plus, smallStyle)) {
                        
                        }
                        
                        // The bounds 0 and 2 match the three pistol tabs.
                        if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/1.25f, buttonMidDown - buttonHeight/6, (buttonWidth-buttonWidth/1.5f)/2, buttonHeight), arrowLeft, imageStyle) && selectedPistol != 0) {
                            selectedPistol--;
                            audio.PlayOneShot(tap);
                        }
                        
                        if(GUI.Button(new Rect(Screen.width/2 + buttonWidth/1.25f - (buttonWidth-buttonWidth/1.5f)/2, buttonMidDown - buttonHeight/6, (buttonWidth-buttonWidth/1.5f)/2, buttonHeight), arrowRight, imageStyle) && selectedPistol != 2) {
                            selectedPistol++;
                            audio.PlayOneShot(tap);
                        }
                    }
                }
                  
                // The carousel arrows sit on either side of the strip, each a third of buttonWidth
                // wide. With buttonWidth 400 on an 800-wide screen the left arrow starts at x
                // 133.3 and the right at 533.3. Each is drawn first and then tested against the
                // 0..14 range.
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2 - (buttonWidth/3)/2, buttonUp, buttonWidth/3, buttonHeight*1.25f), arrowLeft, imageStyle) && posMultiplayer > 0) {
                    posMultiplayer--;
                    audio.PlayOneShot(tap);
                }
                
                if(GUI.Button(new Rect(Screen.width/2 + buttonWidth/2 - (buttonWidth/3)/2, buttonUp, buttonWidth/3, buttonHeight*1.25f), arrowRight, imageStyle) && posMultiplayer < 14) {
                    posMultiplayer++;
                    audio.PlayOneShot(tap);
                }
                
                
                // Pulls any value below 0 or above 14, for example one set from outside this
                // screen, back into the carousel range for the next pass.
                if(posMultiplayer > 14) posMultiplayer = 14;
                if(posMultiplayer < 0) posMultiplayer = 0;
                                
                // Go back returns to Upgrades.
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2, buttonDown, buttonWidth, buttonHeight ), "< " + language.cur.goBack, normalStyle)) {
                    audio.PlayOneShot(tap);
                    screen = "Upgrades";
                }
            }
            
            // The confirmation pair sits outside the screen checks, so it is drawn on whatever
            // screen is showing while the flag is set. Yes is to the right of the Quit row and no
            // to its left, each buttonWidth/3 wide.
            if(askQuit) {
                if(GUI.Button(new Rect(Screen.width/2 + buttonWidth/2, buttonDown, buttonWidth/3, buttonHeight), language.cur.yes, smallStyle)) {
                    audio.PlayOneShot(tap);
                    // Saves PlayerPrefs before the scene changes, so HUD settings changed in this
                    // session are kept.
                    PlayerPrefs.Save();
                    Application.LoadLevel("MainMenu");
                }
            
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2 - buttonWidth/3, buttonDown, buttonWidth/3, buttonHeight), language.cur.no, smallStyle)) {
                audio.PlayOneShot(tap);
                    askQuit = false;
                }
            }
        
            // The same pair beside the Restart row. Yes saves PlayerPrefs and then reloads the
            // current scene by name.
            if(askRestart) {
                if(GUI.Button(new Rect(Screen.width/2 + buttonWidth/2, buttonMidDown, buttonWidth/3, buttonHeight), language.cur.yes, smallStyle)) {
                    audio.PlayOneShot(tap);
                    PlayerPrefs.Save();
                    Application.LoadLevel(Application.loadedLevelName);
                }
            
                if(GUI.Button(new Rect(Screen.width/2 - buttonWidth/2 - buttonWidth/3, buttonMidDown, buttonWidth/3, buttonHeight), language.cur.no, smallStyle)) {
                audio.PlayOneShot(tap);
                    askRestart = false;
                }
            }
        }
    }
    public virtual void Main (){}
}
