/*
 * Drives the main menu through GUI clicks, touches and the Escape key, and checks the screens
 * drawn and the PlayerPrefs written. Menu loads MainMenu in English and returns the MenuScreen on
 * the main camera. Window also skips the first-time prompt and opens one settings window. Press
 * clicks a button by its text and waits two frames. A second Menu call stands for a restart that
 * reads back what the first run saved.
 */
using UnityEngine;
using Xunit;

// The main menu as the start builds it (example/Scenes.cs), driven by clicks.
public class MenuTests : Scene
{
    static MenuScreen Menu()
    {
        Scenes.Register();
        PlayerPrefs.SetString("Language", "eng");
        Host.LoadNow("MainMenu");
        Host.Frames(2);
        return (MenuScreen)GameObject.FindWithTag("MainCamera").GetComponent(typeof(MenuScreen));
    }

    // Past the first-time prompt, in the settings window that the button opens.
    static MenuScreen Window(string button)
    {
        // With FirstTimePlaying at 1, the first-time prompt seen in the first test is not drawn.
        PlayerPrefs.SetInt("FirstTimePlaying", 1);
        MenuScreen menu = Menu();
        Press("Settings");
        Press(button);
        return menu;
    }

    static void Press(string text)
    {
        // A click queued by GUI.Click fires only in the next OnGUI pass, and the screen it leads
        // to is drawn in the pass after that, hence two frames; the button text becomes the
        // failure message when no such button was drawn.
        Assert.True(GUI.Click(text), text);
        Host.Frames(2);
    }

    /// <summary>
    /// Joins every drawn text with "|", so Contains can search the labels and buttons of one pass
    /// at once.
    /// </summary>
    static string Texts() { return string.Join("|", GUI.drawn.ConvertAll(i => i.text)); }

    [Fact]
    public void FirstTimePromptMainBarSettingsAndEscape()
    {
        Menu();
        Assert.Contains("Is this your first time playing?", Texts());
        Press("No");
        Assert.Equal(1, PlayerPrefs.GetInt("FirstTimePlaying"));
        Assert.DoesNotContain("first time", Texts());
        Press("Settings");
        Assert.Contains("Customize Player", Texts());
        Assert.Equal(1, PlayerPrefs.GetInt("TimesInSetts"));
        Input.QueueKey(KeyCode.Escape);
        Host.Frames(2);
        // Escape leaves the settings and brings back the main bar: three buttons and the flag for
        // the English code.
        Assert.Equal(new[] { "Settings", "Map", "Stats", "engFlag" }, GUI.drawn.ConvertAll(i => i.text));
    }

    [Fact]
    public void StartTakesCommandsPastABadNumberAndSavesThePrefs()
    {
        // The temp file path given to Main is where the prefs end up, as the check on
        // FirstTimePlaying below shows.
        string prefs = System.IO.Path.GetTempFileName();
        System.IO.TextReader input = System.Console.In;
        System.IO.TextWriter output = System.Console.Out;
        System.IO.StringWriter printed = new System.IO.StringWriter();
        System.Console.SetIn(new System.IO.StringReader("tap a 1\nBack\nNo\nquit\n"));
        System.Console.SetOut(printed);
        // Console input and output are restored in finally, so a failing Main does not leave later
        // tests reading this script.
        try { Assert.Equal(0, Program.Main(new[] { prefs })); }
        finally { System.Console.SetIn(input); System.Console.SetOut(output); }
        // "tap a 1" is the bad command, yet Main still returns 0 after running the later ones.
        Assert.Contains("nothing to use for: tap a 1", printed.ToString());
        Assert.Contains("FirstTimePlaying", System.IO.File.ReadAllText(prefs));
        System.IO.File.Delete(prefs);
    }

    [Fact]
    public void PlayOnAChosenMapLoadsItThroughTheLoadingScreen()
    {
        PlayerPrefs.SetInt("FirstTimePlaying", 1);
        Menu();
        Press("Map");
        // No map is chosen yet, so Play is not drawn until the Suburb dot is touched.
        Assert.DoesNotContain("Play", Texts());
        // Touches are in screen pixels, so the dot's world position goes through the main camera
        // first.
        Vector3 dot = Camera.main.WorldToScreenPoint(GameObject.FindWithTag("Dot Suburb").transform.position);
        Input.QueueTouch(dot.x, dot.y, 1);
        Host.Frames(2);
        Assert.Contains("imageSuburb", Texts());
        Press("Play");
        Assert.Equal("LoadingScreen", Application.loadedLevelName);
        Assert.Equal("Suburb", PlayerPrefs.GetString("MapToLoad"));
        Host.Frame();
        Assert.Equal("Loading\nSuburb.", ((TextMesh)GameObject.Find("Loading Text").GetComponent(typeof(TextMesh))).text);
        // On the loading screen, the second item drawn is narrower than the first but wider than
        // zero.
        Assert.True(GUI.drawn[1].rect.width > 0 && GUI.drawn[1].rect.width < GUI.drawn[0].rect.width);
        Host.Frames(4);
        Assert.Equal("Suburb", Application.loadedLevelName);
    }

    [Fact]
    public void StatisticsPagesResetCurrentAndAll()
    {
        PlayerPrefs.SetInt("FirstTimePlaying", 1);
        PlayerPrefs.SetInt("Deaths", 4);
        PlayerPrefs.SetInt("PistolShotsFired", 7);
        PlayerPrefs.SetInt("NormalSpawned", 9);
        Menu();
        Press("Stats");
        Assert.Contains("Deaths: 4", Texts());
        Press("Weapons");
        // Each reset needs two confirmations, Yes then Yes!. Reset Current on the Weapons page
        // clears the pistol count but keeps Deaths at 4.
        Press("Reset Current");
        Press("Yes");
        Press("Yes!");
        Assert.Equal(0, PlayerPrefs.GetInt("PistolShotsFired"));
        Assert.Equal(4, PlayerPrefs.GetInt("Deaths"));
        Press("Reset All");
        Press("Yes");
        Press("Yes!");
        Assert.Equal(0, PlayerPrefs.GetInt("Deaths"));
        Assert.Equal(0, PlayerPrefs.GetInt("NormalSpawned"));
        Press("Player");
        Assert.Contains("Deaths: 0", Texts());
    }

    [Fact]
    public void ChestColourPickedShowsOnThePreview()
    {
        PlayerPrefs.SetInt("ChestUsingCurrent", 1);
        PlayerPrefs.SetInt("ChestUsingSleeves", 1);
        MenuScreen menu = Window("Customize Player");
        Press("red");
        Assert.Equal("Red", PlayerPrefs.GetString("Chest Colour"));
        Host.Frames(2);
        // The preview clone shows the new chest texture two frames after the pref changes.
        GameObject chest = menu.previewPlayer.clone.transform.Find("Chest/Upper Body").gameObject;
        Assert.Equal("Red", chest.renderer.material.mainTexture.name);
        Press("blue");
        Host.Frames(2);
        Assert.Equal("Blue", menu.previewPlayer.clone.transform.Find("Chest/Upper Body").renderer.material.mainTexture.name);
        // Picking twice still leaves a single untagged preview clone in the scene.
        Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), g => g.name == "Player Model(Clone)");
        Press("Save");
        Assert.Contains("Customize Player", Texts());
    }

    [Fact]
    public void PreviewWearsTheChosenHeadAndQuitRestoresTheSavedChoices()
    {
        PlayerPrefs.SetString("Head Wear", "Cap");
        PlayerPrefs.SetString("Player Colour", "Green");
        PlayerPrefs.SetString("Hair Colour", "Black");
        PlayerPrefs.SetInt("LegsUsingCurrent", 1);
        PlayerPrefs.SetInt("LegsUsingDown", 1);
        MenuScreen menu = Window("Customize Player");
        Press("arrowLeft");
        Press("cowboyHat");
        Assert.True(menu.previewPlayer.clone.transform.Find("Head/CowboyHat").gameObject.activeInHierarchy);
        Assert.False(menu.previewPlayer.clone.transform.Find("Head/Cap").gameObject.activeInHierarchy);
        Press("arrowRight");
        Press("shortHair");
        Press("redDye");
        Transform hair = menu.previewPlayer.clone.transform.Find("Head/ShortHair");
        Assert.True(hair.gameObject.activeInHierarchy);
        Assert.Equal("Red", hair.renderer.material.mainTexture.name);
        Assert.False(menu.previewPlayer.clone.transform.Find("Head/CowboyHat").gameObject.activeInHierarchy);
        Press("arrowRight");
        Press("red");
        Assert.Equal("Red", PlayerPrefs.GetString("Player Colour"));
        Press("arrowRight");
        Press("arrowRight");
        Press("blue");
        Press("Short");
        // Quit discards every change made above: head wear, colours and legs go back to the values
        // set before the window opened.
        Press("Quit");
        Assert.Equal("Cap", PlayerPrefs.GetString("Head Wear"));
        Assert.Equal("Green", PlayerPrefs.GetString("Player Colour"));
        Assert.Equal("Black", PlayerPrefs.GetString("Hair Colour"));
        Assert.Equal(1, PlayerPrefs.GetInt("LegsUsingDown"));
        Assert.False(menu.useShorts);
    }

    [Fact]
    public void LegsToggleSwitchesLongAndShort()
    {
        PlayerPrefs.SetInt("LegsUsingCurrent", 1);
        PlayerPrefs.SetInt("LegsUsingDown", 1);
        MenuScreen menu = Window("Customize Player");
        for (int i = 0; i < 3; i++) Press("arrowRight");
        Press("blue");
        // Legs Down exists only while long legs are chosen, so Find returns null after Short.
        Assert.NotNull(menu.previewPlayer.clone.transform.Find("Legs/Legs Down"));
        Press("Short");
        Assert.Equal(0, PlayerPrefs.GetInt("LegsUsingDown"));
        Assert.Null(menu.previewPlayer.clone.transform.Find("Legs/Legs Down"));
        Press("Long");
        Assert.Equal(1, PlayerPrefs.GetInt("LegsUsingDown"));
        Assert.NotNull(menu.previewPlayer.clone.transform.Find("Legs/Legs Down"));
    }

    [Fact]
    public void ZombiePreviewWearsTheChestColourChosenInTheZombieWindow()
    {
        MenuScreen menu = Window("Customize Zombies");
        Press("arrowRight");
        Press("arrowRight");
        Press("Cloth Attributes");
        Press("Chest Wear");
        Press("Generate Textures #1");
        Press("red");
        Press("Preview");
        Assert.Equal("Red", menu.previewZombie.clone.transform.Find("Clothes/UpperBody").renderer.material.mainTexture.name);
    }

    [Fact]
    public void ZombieSaveWithChancesNotAt100ShowsTheInfoAndWritesNothing()
    {
        Window("Customize Zombies");
        Press("Zombie Limit");
        Press("plus");
        Press("Save");
        // With only the limit raised, the chances do not add up to 100, so Save shows the info box
        // and writes no key.
        Assert.Contains("All spawn chanses must equal 100%.", Texts());
        Assert.False(PlayerPrefs.HasKey("Zombie Limit"));
        Press("Ok");
        Press("Normal Spawn Chanse");
        // Each click fires in the frame after it is queued, so one frame per click applies all
        // 100. The extra frame redraws the page with the final value before Save is looked up.
        for (int i = 0; i < 100; i++) { GUI.Click("plus"); Host.Frame(); }
        Host.Frame();
        Press("Save");
        Assert.Equal(1, PlayerPrefs.GetInt("Zombie Limit"));
        Assert.Equal(100, PlayerPrefs.GetInt("Normal Chanse"));
    }

    [Fact]
    public void GamemodeChosenAndSavedReadsBackAfterARestart()
    {
        PlayerPrefs.SetFloat("Wave Multiplayer", 1.5f);
        Window("Costomize Gamemodes");
        Assert.Contains("Chosen!", Texts());
        Press("arrowRight");
        Assert.Contains("Delay Between Waves: 0", Texts());
        Press("plus");
        Assert.Contains("Delay Between Waves: 1", Texts());
        // Clicks the second plus on the page: the search for it starts one past the index of the
        // first.
        Assert.True(GUI.Click(GUI.drawn.FindIndex(GUI.drawn.FindIndex(i => i.text == "plus") + 1, i => i.text == "plus")));
        Host.Frames(2);
        Assert.Contains("First Wave Zombie Limit: 2", Texts());
        Press("arrowRight");
        Press("arrowRight");
        Press("Choose Gamemode");
        Assert.Contains("Chosen!", Texts());
        Press("Save");
        Assert.Equal("Points", PlayerPrefs.GetString("Gamemode"));

        // Menu loads MainMenu afresh, and the new MenuScreen reads gamemode, delay and first wave
        // back from the saved prefs.
        MenuScreen restarted = Menu();
        Assert.Equal("Points", restarted.gamemode);
        Assert.Equal(1, restarted.waveDelay);
        Assert.Equal(2, restarted.firstWave);
        Press("Settings");
        Press("Costomize Gamemodes");
        Press("arrowRight");
        Press("Choose Gamemode");
        Press("Quit");
        Assert.Equal("Points", restarted.gamemode);
        // Quit discards the choice made after the restart, so Points stays, and the Wave
        // Multiplayer pref set at the start stays at 1.5.
        Assert.Equal(1.5f, restarted.waveMultiplayer);
        Assert.Equal("Points", PlayerPrefs.GetString("Gamemode"));
    }
}
