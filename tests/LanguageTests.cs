/*
 * Checks that strings, GUI labels and player moves follow the language code stored under the
 * "Language" pref. Each test builds objects through Build and Make, steps frames with Host and
 * feeds keys and touches through Input. It then reads back component fields, PlayerPrefs and
 * GUI.drawn, the items the last OnGUI pass drew.
 */
using UnityEngine;
using Xunit;

public class LanguageTests : Scene
{
    /// <summary>
    /// Writes the language code before making the object tagged "Language"; later switches go
    /// through the pref plus ChangedLanguage, as the first test shows.
    /// </summary>
    static Language Speaking(string lang)
    {
        PlayerPrefs.SetString("Language", lang);
        GameObject go = Make("Language", typeof(Language));
        go.tag = "Language";
        return (Language)go.GetComponent(typeof(Language));
    }

    [Fact]
    public void ChoosingALanguageChangesEveryStringThatCurHolds()
    {
        Language language = Build(() => Speaking("pl"));
        Host.Frame();
        Assert.Equal("Graj", language.cur.play);
        Assert.Equal("Do kostek", language.cur.toAnkles);
        Assert.Equal("Śmierci: ", language.cur.deaths);
        // Each switch rewrites the pref and then calls ChangedLanguage, after which cur holds the
        // new language's strings.
        PlayerPrefs.SetString("Language", "esp");
        language.ChangedLanguage();
        Assert.Equal("Jugar", language.cur.play);
        Assert.Equal("Hasta los tobillos", language.cur.toAnkles);
        PlayerPrefs.SetString("Language", "eng");
        language.ChangedLanguage();
        Assert.Equal("Play", language.cur.play);
        Assert.Equal("To Ankles", language.cur.toAnkles);
    }

    [Fact]
    public void WarmUpCountdownCountsInTheChosenLanguageThenGoes()
    {
        PlayerPrefs.SetInt("Warm Up Time", 3);
        ApocalypseCountDown countdown = Build(() =>
        {
            Speaking("pl");
            return (ApocalypseCountDown)Make("Countdown", typeof(ApocalypseCountDown)).GetComponent(typeof(ApocalypseCountDown));
        });
        // With a warm-up of 3, the first item drawn after two frames already reads 2.
        Host.Frames(2);
        Assert.Equal("Apokalipsa zacznie się za: 2", GUI.drawn[0].text);
        Host.Frames(250);
        // After 250 more frames the countdown component tests false, as a destroyed Unity object
        // does.
        Assert.False(countdown);
    }

    [Fact]
    public void LoadingTextNamesTheMapInTheChosenLanguage()
    {
        PlayerPrefs.SetString("MapToLoad", "Suburb");
        TextMesh text = Build(() =>
        {
            Speaking("esp");
            return (TextMesh)Make("Text", typeof(MeshRenderer), typeof(TextMesh), typeof(LoadingScreenText)).GetComponent(typeof(TextMesh));
        });
        Host.Frames(3);
        // The map name comes from MapToLoad unchanged; only the word before it is Spanish.
        Assert.Equal("Cargando\nSuburb.", text.text);
        Assert.Equal(Color.black, text.renderer.material.color);
    }

    [Fact]
    public void StairsAndSwitchesMoveThePlayerBetweenLayers()
    {
        GameObject player = Build(() =>
        {
            Speaking("eng");
            // A CharacterController counts as a moving collider, so this player alone lets the
            // still triggers below send trigger messages.
            GameObject p = Make("Player", typeof(CharacterController));
            p.tag = "Player";
            ((Collider)Make("Stairs", typeof(StairsUse), typeof(BoxCollider)).collider).isTrigger = true;
            GameObject exit = Make("StairsTop", typeof(StairsExit), typeof(BoxCollider));
            // Boxes are 1 wide: at z 0 the player's box spans −0.5 to 0.5 and only meets StairsTop
            // (0.5 to 1.5) at a face, which the strict Intersects test does not count; at z 1 it
            // leaves the stairs the same way.
            exit.transform.position = new Vector3(0, 0, 1);
            ((Collider)exit.collider).isTrigger = true;
            GameObject door = Make("Switch", typeof(SwitchUse), typeof(BoxCollider));
            door.transform.position = new Vector3(20, 0, 0);
            ((Collider)door.collider).isTrigger = true;
            return p;
        });
        Host.Frames(3);
        Assert.Contains(GUI.drawn, i => i.text == "Use Stairs");
        // Escape uses the stairs, and the player is then found at StairsTop's z of 1.
        Input.QueueKey(KeyCode.Escape);
        Host.Frames(3);
        Assert.Equal(1, player.transform.position.z);
        Assert.Contains(GUI.drawn, i => i.text == "Exit Stairs");
        Input.QueueKey(KeyCode.Escape);
        Host.Frame();
        Assert.Equal(0, player.transform.position.z);
        player.transform.position = new Vector3(20, 0, 0);
        Host.Frames(3);
        // At x 20 only the switch overlaps, so its one button is all that is drawn.
        Assert.Equal(new[] { "Go Forward" }, GUI.drawn.ConvertAll(i => i.text));
        Input.QueueKey(KeyCode.Escape);
        Host.Frame();
        Assert.Equal(1, player.transform.position.z);
    }

    [Fact]
    public void PauseMenuPausesResumesAndSizesTheHud()
    {
        HUDSize pauseButton = null;
        Host.RegisterScene("MainMenu", () => { });
        Host.Frames(20); // the level loads a while after the game started
        PauseMenu menu = Build(() =>
        {
            Speaking("eng");
            GameObject button = Make("PauseButton", typeof(GUITexture), typeof(Joystick), typeof(HUDSize));
            pauseButton = (HUDSize)button.GetComponent(typeof(HUDSize));
            GameObject m = Make("PauseMenu", typeof(AudioSource), typeof(PauseMenu));
            m.tag = "PauseMenu";
            PauseMenu p = Host.Placeholders((PauseMenu)m.GetComponent(typeof(PauseMenu)));
            p.lePauseButton = (Joystick)button.GetComponent(typeof(Joystick));
            p.menuSpeed = 50;
            return p;
        });
        // Set to 3 after the build; by frame 20 the pause button's zone is 50 square at the
        // bottom-left, and at size 5 below it grows to 75.
        PlayerPrefs.SetInt("GUISize", 3);
        Host.Frames(20);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(new Rect(0, Screen.height - 50, 50, 50), pauseButton.joystick.touchZone);

        // This touch, 10 pixels in from the corner, lies inside that 50-pixel zone.
        Input.QueueTouch(10, Screen.height - 10, 1);
        Host.Frames(40);
        Assert.Equal("Paused", menu.screen);
        Assert.Equal(0, Time.timeScale);

        Assert.True(GUI.Click("Options >"));
        Host.Frame();
        Assert.True(GUI.Click("HUD >"));
        Host.Frames(2);
        // Moves the first slider drawn to 5; the pref and the texture inset follow within two
        // frames.
        Assert.True(GUI.Slide(GUI.drawn.FindIndex(i => i.kind == "Slider"), 5));
        Host.Frames(2);
        Assert.Equal(5, PlayerPrefs.GetInt("GUISize"));
        Assert.Equal(new Rect(0, Screen.height - 75, 75, 75), pauseButton.guiTexture.pixelInset);

        Assert.True(GUI.Click("< Go Back"));
        Host.Frames(2);
        Assert.True(GUI.Click("< Go Back"));
        Host.Frames(2);
        Assert.True(GUI.Click("< Resume Game"));
        Host.Frames(60);
        Assert.False(menu.paused);
        Assert.Equal(1, Time.timeScale);

        Input.QueueTouch(10, Screen.height - 10, 1);
        Host.Frames(40);
        foreach (string button in new[] { "Options >", "Fun >", "Weapons >", "No Reload" })
        {
            Assert.True(GUI.Click(button), button);
            Host.Frames(2);
        }
        Assert.True(menu.noReload);
        // Three Go Back presses undo the three pages opened above before the quit is confirmed.
        foreach (string button in new[] { "< Go Back", "< Go Back", "< Go Back", "< Quit to Main Menu", "Yes" })
        {
            Assert.True(GUI.Click(button), button);
            Host.Frames(2);
        }
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }
}
