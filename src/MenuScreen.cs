/*
 * Draws the main menu's immediate-mode GUI on every OnGUI pass as a stack of panels, each switched
 * on by its own boolean field: the first-run prompt and hint, the main button bar, the language
 * picker, the shop confirm, statistics with a two-step reset confirmation, map selection and
 * settings. Buttons move between panels by clearing one flag and setting another. Where a camera
 * animation swings the view, the flag of the panel being left is cleared only if the animation
 * reports it is playing. First-run status, visit counters, language and the map to load go to
 * PlayerPrefs, and pressing play on a selected map loads the loading scene.
 */
using Boo.Lang.Runtime;
using UnityEngine;

public partial class MenuScreen : MonoBehaviour
{
    /// <summary>
    /// Unity calls OnGUI several times per frame, once per GUI event, and a button reports a click
    /// only on the event pass. The panel blocks are tested in order within one pass, so a flag set
    /// by an earlier block can make a later block draw in that same pass; for example, the stats
    /// Reset button sets askResetCurrent, and its prompt is drawn a few blocks further down.
    /// </summary>
    public virtual void OnGUI()
    {
        // The skin is set again at the start of each pass because the map preview switches
        // GUI.skin to null and then restores it.
        GUI.skin = windowSkin;
        // The sizes are derived from the screen size with integer division. At 1280x720, areaX is
        // 640, areaY is 180, areaButWidth is 213 (640/3 truncated) and areaButHeight is 135.
        int areaX = Screen.width / 2;
        int areaY = Screen.height / 4;
        int areaButWidth = areaX / 3;
        int areaButHeight = (int)(areaY * 0.75f);
        // The first-run question stays hidden while the language screen is open, even if firstTime
        // is still set.
        if (firstTime && !langLook)
        {
            // The question label is centred horizontally and ends at mid-height. At 1280x720 its
            // rect is x 320, y 180, size 640x180.
            GUI.Label(new Rect(Screen.width / 2 - areaX / 2, Screen.height / 2 - areaY, areaX, areaY), language.cur.isThisYourFirstTimePlaying);
            // "No" sits flush with the label's right edge, at x 640+320-213 = 747 and y at
            // mid-height (the -areaY and +areaY cancel out).
            if (GUI.Button(new Rect(Screen.width / 2 + areaX / 2 - areaButWidth, Screen.height / 2 - areaY + areaY, areaButWidth, areaButHeight), language.cur.no, normalStyle))
            {
                audio.PlayOneShot(tap);
                // Only the No path writes the FirstTimePlaying marker here. The Yes path writes it
                // later, when the hint is dismissed with Ok.
                PlayerPrefs.SetInt("FirstTimePlaying", 1);
                firstTime = false;
            }
            // "Yes" is aligned with the label's left edge, on the same row as "No".
            if (GUI.Button(new Rect(Screen.width / 2 - areaX / 2, Screen.height / 2 - areaY + areaY, areaButWidth, areaButHeight), language.cur.yes, normalStyle))
            {
                audio.PlayOneShot(tap);
                // Yes swaps the question for the how-to-select-maps hint. Clearing firstTime stops
                // the question from being drawn again on later passes.
                thatsTheFirstTime = true;
                firstTime = false;
            }
        }
        if (thatsTheFirstTime)
        {
            if (Screen.width < 600)
                GUI.Label(new Rect(Screen.width / 2 - areaX / 2, Screen.height / 2 - areaY, areaX, areaY),
                    language.cur.goToTheMapTapTheDotOnTheLeftAndThenThePlayButtonThatsHowYouSelectMaps);
            else
                GUI.Label(new Rect(Screen.width / 2 - areaX / 2, Screen.height / 2 - areaY, areaX, areaY),
                    language.cur.goToTheMapTapTheDotOnTheLeftAndThenThePlayButtonThatsHowYouSelectMaps);
            // Ok takes the place of the earlier No button. It records the first-run marker and
            // closes the hint.
            if (GUI.Button(new Rect(Screen.width / 2 + areaX / 2 - areaButWidth, Screen.height / 2 - areaY + areaY, areaButWidth, areaButHeight), "Ok", normalStyle))
            {
                audio.PlayOneShot(tap);
                PlayerPrefs.SetInt("FirstTimePlaying", 1);
                thatsTheFirstTime = false;
            }
        }
        // The main bar of Settings, Map, Stats and the language flag is drawn only while unPause
        // is true.
        if (unPause)
        {
            // The three bottom-button x positions are held as boxed values and are converted to
            // float with the Boo runtime's UnboxSingle before the rect is built.
            if (GUI.Button(new Rect(RuntimeServices.UnboxSingle(mainButtonRight), Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.settings, settingsStyle))
            {
                audio.PlayOneShot(tap);
                // The camera animation is started first. The main bar is hidden only if the
                // animation actually began playing; otherwise unPause stays true and the bar
                // remains usable.
                animation.Play("CameraLookShop");
                // This read-increment-write visit counter starts from 0 when the key is absent, so
                // the first visit stores 1.
                beenInSetts = PlayerPrefs.GetInt("TimesInSetts");
                beenInSetts++;
                PlayerPrefs.SetInt("TimesInSetts", beenInSetts);
                setLook = true;
                if (animation.isPlaying)
                    unPause = false;
            }
            if (GUI.Button(new Rect(RuntimeServices.UnboxSingle(mainButtonMid), Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.map, mapStyle))
            {
                audio.PlayOneShot(tap);
                canMenu = false;
                animation.Play("CameraLookMap");
                mapLook = true;
                if (animation.isPlaying)
                    unPause = false;
            }
            // Stats opens without a camera move. The statsShow block clears unPause on this same
            // pass, which hides the main bar.
            if (GUI.Button(new Rect(RuntimeServices.UnboxSingle(mainButtonLeft), Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.stats, statsStyle))
            {
                audio.PlayOneShot(tap);
                beenInStats = PlayerPrefs.GetInt("TimesInStats");
                beenInStats++;
                PlayerPrefs.SetInt("TimesInStats", beenInStats);
                canMenu = false;
                statsShow = true;
            }
            // Only the flag that matches curLang is drawn. With any other curLang value, no flag
            // appears and there is no way into the language screen from this bar.
            if (curLang == "eng" && GUI.Button(new Rect(Screen.width - (buttonWidth / 3), Screen.height - (buttonHeight / 1.35f), buttonWidth / 3, buttonHeight / 2), language.engFlag, nullImageStyle))
            {
                audio.PlayOneShot(tap);
                unPause = false;
                langLook = true;
            }
            if (curLang == "pl" && GUI.Button(new Rect(Screen.width - (buttonWidth / 3), Screen.height - (buttonHeight / 1.35f), buttonWidth / 3, buttonHeight / 2), language.plFlag, nullImageStyle))
            {
                audio.PlayOneShot(tap);
                unPause = false;
                langLook = true;
            }
            if (curLang == "esp" && GUI.Button(new Rect(Screen.width - (buttonWidth / 3), Screen.height - (buttonHeight / 1.35f), buttonWidth / 3, buttonHeight / 2), language.espFlag, nullImageStyle))
            {
                audio.PlayOneShot(tap);
                unPause = false;
                langLook = true;
            }
        }
        // The language screen lays out a help text on the left half and one row per language on
        // the right half.
        if (langLook)
        {
            // The help label spans the left half with a small margin. At 1280x720, w/300 is 4, so
            // x is 4, the width is 640-8 = 632 and the height is 720/1.35 ≈ 533.
            GUI.Label(new Rect(Screen.width / 300, Screen.height / 300, Screen.width / 2 - ((Screen.width / 300) * 2), Screen.height / 1.35f), "Help us translate Zombie Annihilator to your language by contacting us:" + '\n' + "support@studio.example" + '\n' + "or" + '\n' + "studio.example/feedback" + '\n' + "Thank you for your support!", langHelp);
            // At a width of 1280, each row button is 512 wide and 80 tall (1280/16).
            float langButtonWidth = Screen.width / 2.5f;
            int langButtonHeight = Screen.width / 16;
            // Row n has its top at 40·n + 51·(n−1) at a width of 1280 (half the row height per
            // row, plus 1280/25 = 51 as a gap). That gives 40, 131, 222 and so on, 91 apart. Each
            // button starts at mid-screen and ends at 1152.
            Rect langButtonEng = new Rect(Screen.width / 2, langButtonHeight / 2, langButtonWidth, langButtonHeight);
            // Each flag is a square the height of a row, placed at x = 1280 − 1.3·80 = 1176, so it
            // sits 24 px to the right of its button.
            Rect langFlagEng = new Rect(Screen.width - (langButtonHeight * 1.3f), langButtonHeight / 2, langButtonHeight, langButtonHeight);
            Rect langButtonFr = new Rect(Screen.width / 2, ((langButtonHeight / 2) * 2) + Screen.width / 25, langButtonWidth, langButtonHeight);
            Rect langFlagFr = new Rect(Screen.width - (langButtonHeight * 1.3f), ((langButtonHeight / 2) * 2) + Screen.width / 25, langButtonHeight, langButtonHeight);
            Rect langButtonGer = new Rect(Screen.width / 2, ((langButtonHeight / 2) * 3) + (Screen.width / 25 * 2), langButtonWidth, langButtonHeight);
            Rect langFlagGer = new Rect(Screen.width - (langButtonHeight * 1.3f), ((langButtonHeight / 2) * 3) + (Screen.width / 25 * 2), langButtonHeight, langButtonHeight);
            Rect langButtonIt = new Rect(Screen.width / 2, ((langButtonHeight / 2) * 4) + (Screen.width / 25 * 3), langButtonWidth, langButtonHeight);
            Rect langFlagIt = new Rect(Screen.width - (langButtonHeight * 1.3f), ((langButtonHeight / 2) * 4) + (Screen.width / 25 * 3), langButtonHeight, langButtonHeight);
            Rect langButtonPl = new Rect(Screen.width / 2, ((langButtonHeight / 2) * 5) + (Screen.width / 25 * 4), langButtonWidth, langButtonHeight);
            Rect langFlagPl = new Rect(Screen.width - (langButtonHeight * 1.3f), ((langButtonHeight / 2) * 5) + (Screen.width / 25 * 4), langButtonHeight, langButtonHeight);
            Rect langButtonRus = new Rect(Screen.width / 2, ((langButtonHeight / 2) * 6) + (Screen.width / 25 * 5), langButtonWidth, langButtonHeight);
            Rect langFlagRus = new Rect(Screen.width - (langButtonHeight * 1.3f), ((langButtonHeight / 2) * 6) + (Screen.width / 25 * 5), langButtonHeight, langButtonHeight);
            Rect langButtonEsp = new Rect(Screen.width / 2, ((langButtonHeight / 2) * 7) + (Screen.width / 25 * 6), langButtonWidth, langButtonHeight);
            Rect langFlagEsp = new Rect(Screen.width - (langButtonHeight * 1.3f), ((langButtonHeight / 2) * 7) + (Screen.width / 25 * 6), langButtonHeight, langButtonHeight);
            // The flags are drawn as image labels in every case. Only the text beside them
            // switches between a button and a label.
            GUI.Label(new Rect(langFlagEng), language.engFlag, nullImageStyle);
            // The active language is shown as a plain label in longNormalStyle. Every other
            // language is a button.
            if (curLang != "eng")
            {
                if (GUI.Button(new Rect(langButtonEng), "English(English)", langDeselectedActive))
                {
                    audio.PlayOneShot(tap);
                    // Selecting a language updates curLang, which also picks the flag shown on the
                    // main bar, persists it under "Language" and calls ChangedLanguage on the
                    // language object.
                    curLang = "eng";
                    PlayerPrefs.SetString("Language", curLang);
                    language.ChangedLanguage();
                }
            }
            else
                GUI.Label(new Rect(langButtonEng), "English(English)", longNormalStyle);
            GUI.Label(new Rect(langFlagFr), language.frFlag, nullImageStyle);
            if (curLang != "fr")
            {
                if (GUI.Button(new Rect(langButtonFr), "French: Not Avaliable", langDeselected))
                {
                }
            }
            else
                GUI.Label(new Rect(langButtonFr), "French: Not Avaliable", longNormalStyle);
            GUI.Label(new Rect(langFlagGer), language.gerFlag, nullImageStyle);
            if (curLang != "ger")
            {
                if (GUI.Button(new Rect(langButtonGer), "German: Coming Soon", langDeselected))
                {
                }
            }
            else
                GUI.Label(new Rect(langButtonGer), "German: Coming Soon", longNormalStyle);
            GUI.Label(new Rect(langFlagIt), language.itFlag, nullImageStyle);
            if (curLang != "it")
            {
                if (GUI.Button(new Rect(langButtonIt), "Italian: Not Avaliable", langDeselected))
                {
                }
            }
            else
                GUI.Label(new Rect(langButtonIt), "Italian: Not Avaliable", longNormalStyle);
            GUI.Label(new Rect(langFlagPl), language.plFlag, nullImageStyle);
            if (curLang != "pl")
            {
                if (GUI.Button(new Rect(langButtonPl), "Polish(Polski)", langDeselectedActive))
                {
                    audio.PlayOneShot(tap);
                    curLang = "pl";
                    PlayerPrefs.SetString("Language", curLang);
                    language.ChangedLanguage();
                }
            }
            else
                GUI.Label(new Rect(langButtonPl), "Polish(Polski)", longNormalStyle);
            GUI.Label(new Rect(langFlagRus), language.rusFlag, nullImageStyle);
            if (curLang != "rus")
            {
                if (GUI.Button(new Rect(langButtonRus), "Russian: Not Avaliable", langDeselected))
                {
                }
            }
            else
                GUI.Label(new Rect(langButtonRus), "Russian: Not Avaliable", longNormalStyle);
            GUI.Label(new Rect(langFlagEsp), language.espFlag, nullImageStyle);
            if (curLang != "esp")
            {
                if (GUI.Button(new Rect(langButtonEsp), "Spanish(Español)", langDeselectedActive))
                {
                    audio.PlayOneShot(tap);
                    curLang = "esp";
                    PlayerPrefs.SetString("Language", curLang);
                    language.ChangedLanguage();
                }
            }
            else
                GUI.Label(new Rect(langButtonEsp), "Spanish(Español)", longNormalStyle);
            // Releasing Escape acts like Back here. The same Escape check also serves as Back or
            // No in the shop, stats, reset prompts, map and settings panels.
            if (GUI.Button(new Rect(RuntimeServices.UnboxSingle(mainButtonLeft), Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.back, backStyle) || Input.GetKeyUp(KeyCode.Escape))
            {
                audio.PlayOneShot(tap);
                unPause = true;
                langLook = false;
            }
        }
        // In the shop confirm, Yes only clears canMenu. No also plays the reverse camera animation
        // and returns to the main bar.
        if (shopLook)
        {
            // Yes and No sit on either side of the centre line with a 100 px gap, Yes ending 50 px
            // left of centre and No starting 50 px right of it.
            if (GUI.Button(new Rect(Screen.width / 2 - buttonWidth - 50, Screen.height - buttonHeight, buttonWidth, buttonHeight), "Yes", yesStyle))
            {
                audio.PlayOneShot(tap);
                canMenu = false;
            }
            if (GUI.Button(new Rect(Screen.width / 2 + 50, Screen.height - buttonHeight, buttonWidth, buttonHeight), "No", noStyle) || Input.GetKeyUp(KeyCode.Escape))
            {
                audio.PlayOneShot(tap);
                canMenu = false;
                animation.Play("CameraLookShopR");
                unPause = true;
                if (animation.isPlaying)
                    shopLook = false;
            }
        }
        // Clearing unPause on every pass keeps the main bar hidden while the statistics are shown.
        if (statsShow)
        {
            unPause = false;
            // Window ids 5 and 4 keep these two windows apart from the settings windows 0 to 2. At
            // a width of 1280, both are 1024 wide at x 128. The type strip is 50 tall at y 50, and
            // the stats body starts at y 100 and is half the screen tall.
            GUI.Window(5, new Rect(Screen.width / 2 - (Screen.width / 1.25f / 2), 50, Screen.width / 1.25f, 50), new GUI.WindowFunction(StatsTypeWindow), string.Empty);
            GUI.Window(4, new Rect(Screen.width / 2 - (Screen.width / 1.25f / 2), 100, Screen.width / 1.25f, Screen.height / 2), new GUI.WindowFunction(StatsWindow), string.Empty);
            if (GUI.Button(new Rect(RuntimeServices.UnboxSingle(mainButtonLeft), Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.back, backStyle) || Input.GetKeyUp(KeyCode.Escape))
            {
                audio.PlayOneShot(tap);
                unPause = true;
                statsShow = false;
            }
            // Both reset buttons hide the stats windows and open the first of two confirmation
            // prompts.
            if (GUI.Button(new Rect(RuntimeServices.UnboxSingle(mainButtonMid), Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.resetCurrent, resetStyle))
            {
                audio.PlayOneShot(tap);
                askResetCurrent = true;
                statsShow = false;
            }
            if (GUI.Button(new Rect(RuntimeServices.UnboxSingle(mainButtonRight), Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.resetAll, resetStyle))
            {
                audio.PlayOneShot(tap);
                askResetAll = true;
                statsShow = false;
            }
        }
        // Resetting needs two Yes answers. The first Yes moves to the doubleAsk prompt, and No at
        // either step returns to the stats view.
        if (askResetCurrent)
        {
            // 575/2 is integer division, so the 575-wide prompt starts at mid-screen minus 287.
            GUI.Label(new Rect(Screen.width / 2 - (575 / 2), Screen.height / 2 - 25, 575, 50), language.cur.doYouReallyWantToSetEveryStatisticOfThePageToZero1);
            // No is placed at w/2 − 2·bw and Yes at w/2 + bw. With a width of 1280 and a button
            // width of 200, No starts at 240 and Yes at 840, leaving a one-button gap around the
            // centre.
            if (GUI.Button(new Rect(Screen.width / 2 - (buttonWidth / 2) - buttonWidth * 1.5f, Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.no, noStyle) || Input.GetKeyUp(KeyCode.Escape))
            {
                audio.PlayOneShot(tap);
                statsShow = true;
                askResetCurrent = false;
            }
            if (GUI.Button(new Rect(Screen.width / 2 - (buttonWidth / 2) + buttonWidth * 1.5f, Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.yes, yesStyle))
            {
                audio.PlayOneShot(tap);
                doubleAskCurrent = true;
                askResetCurrent = false;
            }
        }
        if (doubleAskCurrent)
        {
            GUI.Label(new Rect(Screen.width / 2 - (575 / 2), Screen.height / 2 - 25, 575, 50), language.cur.doYouReallyWantToSetEveryStatisticOfThePageToZero2);
            if (GUI.Button(new Rect(Screen.width / 2 - (buttonWidth / 2) - buttonWidth * 1.5f, Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.no, noStyle) || Input.GetKeyUp(KeyCode.Escape))
            {
                audio.PlayOneShot(tap);
                statsShow = true;
                doubleAskCurrent = false;
            }
            // The confirming Yes is placed at y 0, the top edge, not on the bottom row where the
            // first Yes was.
            if (GUI.Button(new Rect((Screen.width / 2) - (buttonWidth / 2) + buttonWidth * 1.5f, 0, buttonWidth, buttonHeight), language.cur.yes + "!", yesStyle))
            {
                audio.PlayOneShot(tap);
                statsShow = true;
                // statsType selects which category is cleared. Any other value clears nothing, but
                // the view still returns to the stats.
                if (statsType == "Player")
                    ClearPlayer();
                if (statsType == "Weapons")
                    ClearWeapons();
                if (statsType == "Zombies")
                    ClearZombies();
                if (statsType == "Game")
                    ClearGame();
                doubleAskCurrent = false;
            }
        }
        if (askResetAll)
        {
            GUI.Label(new Rect(Screen.width / 2 - (575 / 2), Screen.height / 2 - 25, 575, 50), language.cur.doYouReallyWantToSetEveryStatisticToZero1);
            if (GUI.Button(new Rect((Screen.width / 2) - (buttonWidth / 2) - buttonWidth * 1.5f, Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.no, noStyle) || Input.GetKeyUp(KeyCode.Escape))
            {
                audio.PlayOneShot(tap);
                statsShow = true;
                askResetAll = false;
            }
            if (GUI.Button(new Rect((Screen.width / 2) - (buttonWidth / 2) + buttonWidth * 1.5f, Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.yes, yesStyle))
            {
                audio.PlayOneShot(tap);
                doubleAskAll = true;
                askResetAll = false;
            }
        }
        if (doubleAskAll)
        {
            GUI.Label(new Rect(Screen.width / 2 - (575 / 2), Screen.height / 2 - 25, 575, 50), language.cur.doYouReallyWantToSetEveryStatisticToZero2);
            if (GUI.Button(new Rect((Screen.width / 2) - (buttonWidth / 2) - buttonWidth * 1.5f, Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.no, noStyle) || Input.GetKeyUp(KeyCode.Escape))
            {
                audio.PlayOneShot(tap);
                statsShow = true;
                doubleAskAll = false;
            }
            if (GUI.Button(new Rect((Screen.width / 2) - (buttonWidth / 2) + buttonWidth * 1.5f, 0, buttonWidth, buttonHeight), language.cur.yes + "!", yesStyle))
            {
                audio.PlayOneShot(tap);
                statsShow = true;
                // Unlike the per-page reset, this clears every category whatever statsType holds.
                ClearAll();
                doubleAskAll = false;
            }
        }
        if (mapLook)
        {
            // On every pass, a ray up to 100 units long is cast from the camera through the
            // pointer position to find which map dot it is over.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit = default(RaycastHit);
            if (Physics.Raycast(ray, out hit, 100f))
            {
                // Each dot tag maps to a selection name. A hit on an untagged collider, or on
                // nothing, leaves mapSelected unchanged, so a selection persists after the pointer
                // leaves its dot.
                if (hit.collider.gameObject.tag == "Dot Suburb")
                    mapSelected = "dotSuburb";
                if (hit.collider.gameObject.tag == "Dot Roofs")
                    mapSelected = "dotRoofs";
                if (hit.collider.gameObject.tag == "Dot Street")
                    mapSelected = "dotStreet";
                if (hit.collider.gameObject.tag == "Dot The Mansion")
                    mapSelected = "dotTheMansion";
                if (hit.collider.gameObject.tag == "Dot Tutorial")
                    mapSelected = "dotTutorial";
                if (hit.collider.gameObject.tag == "Dot Metro")
                    mapSelected = "dotMetro";
                if (hit.collider.gameObject.tag == "Dot Canals")
                    mapSelected = "dotCanals";
                if (hit.collider.gameObject.tag == "Dot Building")
                    mapSelected = "dotBuilding";
                if (hit.collider.gameObject.tag == "Dot Two Buildings")
                    mapSelected = "dotTwoBuildings";
                // The skin is cleared so the preview image draws without windowSkin's label
                // background. It is restored once the preview is drawn.
                GUI.skin = null;
                if (mapSelected == "dotSuburb")
                    GUI.Label(new Rect(0, 0, Screen.width / 4.5f, Screen.width / 4.5f), imageSuburb);
                if (mapSelected == "dotRoofs")
                    GUI.Label(new Rect(0, 0, Screen.width / 4.5f, Screen.width / 4.5f), imageRoofs);
                if (mapSelected == "dotStreet")
                    GUI.Label(new Rect(0, 0, Screen.width / 4.5f, Screen.width / 4.5f), imageStreet);
                if (mapSelected == "dotTheMansion")
                    GUI.Label(new Rect(0, 0, Screen.width / 4.5f, Screen.width / 4.5f), imageTheMansion);
                if (mapSelected == "dotTutorial")
                    GUI.Label(new Rect(0, 0, Screen.width / 4.5f, Screen.width / 4.5f), imageTutorial);
                if (mapSelected == "dotMetro")
                    GUI.Label(new Rect(0, 0, Screen.width / 4.5f, Screen.width / 4.5f), imageMetro);
                if (mapSelected == "dotCanals")
                    GUI.Label(new Rect(0, 0, Screen.width / 4.5f, Screen.width / 4.5f), imageCanals);
                if (mapSelected == "dotBuilding")
                    GUI.Label(new Rect(0, 0, Screen.width / 4.5f, Screen.width / 4.5f), imageBuilding);
                if (mapSelected == "dotTwoBuildings")
                    GUI.Label(new Rect(0, 0, Screen.width / 4.5f, Screen.width / 4.5f), imageTwoBuildings);
                GUI.skin = windowSkin;
            }
            // "None" marks that nothing is selected yet, so Play appears only after a dot has been
            // hit.
            if (mapSelected != "None")
            {
                if (GUI.Button(new Rect(RuntimeServices.UnboxSingle(mainButtonRight), Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.play, playStyle))
                {
                    audio.PlayOneShot(tap);
                    // The dot name is mapped to the scene name stored under MapToLoad. For the
                    // Canals, Building and TwoBuildings dots, only a console message is printed,
                    // and MapToLoad keeps whatever value it already held.
                    if (mapSelected == "dotSuburb")
                        PlayerPrefs.SetString("MapToLoad", "Suburb");
                    if (mapSelected == "dotRoofs")
                        PlayerPrefs.SetString("MapToLoad", "Roofs");
                    if (mapSelected == "dotStreet")
                        PlayerPrefs.SetString("MapToLoad", "Street");
                    if (mapSelected == "dotTheMansion")
                        PlayerPrefs.SetString("MapToLoad", "TheMansion");
                    if (mapSelected == "dotTutorial")
                        PlayerPrefs.SetString("MapToLoad", "Tutorial");
                    if (mapSelected == "dotMetro")
                        PlayerPrefs.SetString("MapToLoad", "Metro");
                    if (mapSelected == "dotCanals")
                        print("Canals");
                    if (mapSelected == "dotBuilding")
                        print("Building");
                    if (mapSelected == "dotTwoBuildings")
                        print("TwoBuildings");
                    // PlayerPrefs are written to disk before the scene is replaced by the loading
                    // scene.
                    PlayerPrefs.Save();
                    Application.LoadLevel("LoadingScreen");
                }
            }
            if (GUI.Button(new Rect(RuntimeServices.UnboxSingle(mainButtonLeft), Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.back, backStyle) || Input.GetKeyUp(KeyCode.Escape))
            {
                audio.PlayOneShot(tap);
                // The reverse camera animation returns to the main view. mapLook is cleared only
                // if the animation started.
                animation.Play("CameraLookMapR");
                unPause = true;
                if (animation.isPlaying)
                    mapLook = false;
            }
        }
        if (setLook)
        {
            // The settings Back button and its Escape handling exist only while none of the three
            // sub-windows is open.
            if (!playerWindow && !zombieWindow && !gamemodeWindow)
            {
                if (GUI.Button(new Rect(RuntimeServices.UnboxSingle(mainButtonLeft), Screen.height - buttonHeight, buttonWidth, buttonHeight), language.cur.back, backStyle) || Input.GetKeyUp(KeyCode.Escape))
                {
                    audio.PlayOneShot(tap);
                    // Settings changes are persisted before the camera returns to the main view.
                    PlayerPrefs.Save();
                    animation.Play("CameraLookShopR");
                    unPause = true;
                    if (animation.isPlaying)
                        setLook = false;
                }
            }
            // At 1280x720, the button width is about 568.9 and the height is 120. leftButtonX =
            // 640−320−284.4 ≈ 35.6 and rightButtonX ≈ 675.6, so the buttons centre on the quarter
            // and three-quarter lines. Drawn at 1.05 times their width, about 597 px, they leave a
            // gap of about 43 px.
            float setButtonWidth = Screen.width / 2.25f;
            int setButtonHeight = Screen.height / 6;
            float leftButtonX = Screen.width / 2 - (Screen.width / 4) - (setButtonWidth / 2);
            float rightButtonX = Screen.width / 2 + (Screen.width / 4) - (setButtonWidth / 2);
            if (!playerWindow && !zombieWindow && !gamemodeWindow)
            {
                // Opening the player window snapshots the head wear, the colour, every look and
                // using key in lookKeys and usingKeys order, and the seven clothing toggles, as
                // they are at that moment.
                if (GUI.Button(new Rect(leftButtonX, 10, setButtonWidth * 1.05f, setButtonHeight), language.cur.customizePlayer, longNormalStyle))
                {
                    audio.PlayOneShot(tap);
                    playerWindow = true;
                    prevHat = PlayerPrefs.GetString("Head Wear");
                    prevColour = PlayerPrefs.GetString("Player Colour");
                    // ConvertAll builds a fresh array each time, with one value per key in the
                    // same order as the key arrays.
                    prevLooks = System.Array.ConvertAll(lookKeys, key => PlayerPrefs.GetString(key));
                    prevUsing = System.Array.ConvertAll(usingKeys, key => PlayerPrefs.GetInt(key));
                    prevToggles = new bool[] { useChest, useSleeves, useSleevesLong, usePants, useShorts, useBoots, toAnkles };
                }
                if (GUI.Button(new Rect(rightButtonX, 10, setButtonWidth * 1.05f, setButtonHeight), language.cur.customizeZombies, longNormalStyle))
                {
                    audio.PlayOneShot(tap);
                    zombieWindow = true;
                }
                if (GUI.Button(new Rect(leftButtonX, 20 + setButtonHeight, setButtonWidth * 1.05f, setButtonHeight), language.cur.customizeGamemodes, longNormalStyle))
                {
                    audio.PlayOneShot(tap);
                    gamemodeWindow = true;
                }
            }
            // Multiplying before dividing keeps integer precision. At 1280x720, the window is
            // 1200x640 at 40,40, centred on the screen.
            int setWindowWidth = Screen.width * 15 / 16;
            int setWindowHeight = Screen.height * 8 / 9;
            int setWindowX = Screen.width / 2 - (setWindowWidth / 2);
            int setWindowY = Screen.height / 2 - (setWindowHeight / 2);
            // Each window has its own id (0, 1, 2) because Unity's immediate GUI identifies
            // windows by id. The three flags are independent, but the opening buttons are offered
            // only while all of them are false.
            if (playerWindow)
                GUI.Window(0, new Rect(setWindowX, setWindowY, setWindowWidth, setWindowHeight), new GUI.WindowFunction(PlayerWindow), string.Empty);
            if (zombieWindow)
                GUI.Window(1, new Rect(setWindowX, setWindowY, setWindowWidth, setWindowHeight), new GUI.WindowFunction(ZombieWindow), string.Empty);
            if (gamemodeWindow)
                GUI.Window(2, new Rect(setWindowX, setWindowY, setWindowWidth, setWindowHeight), new GUI.WindowFunction(GamemodeWindow), string.Empty);
        }
    }
}
