/*
 * Runs the game's scene scripts inside a test host. Each test builds a small scene through Build
 * or Host.Build and steps it with Host.Frame or Host.Frames. It drives input through GUI.Click or
 * direct calls, then asserts on transforms, textures, GUI text, played audio and which objects
 * still exist. Where a script reads saved choices, PlayerPrefs is written before the build step.
 * Assert.False on a Unity object checks that it has been destroyed, relying on Unity's implicit
 * bool conversion.
 */
using UnityEngine;
using Xunit;

public class WorldTests : Scene
{
    [Fact]
    public void DeathScreenRestartsTheLevelOrQuitsToTheMainMenu()
    {
        // Suburb holds the DeathScreen and MainMenu holds only an empty Menu object, so the loaded
        // level name alone shows which button took effect.
        Host.RegisterScene("Suburb", () => Make("Death", typeof(DeathScreen)));
        Host.RegisterScene("MainMenu", () => Make("Menu"));
        Host.LoadNow("Suburb");
        Host.Frame();
        // Restart Level must reload Suburb itself rather than move to another level.
        Assert.True(GUI.Click("Restart Level"));
        Host.Frame();
        Assert.Equal("Suburb", Application.loadedLevelName);
        Host.Frame();
        // The first Quit click is not asserted. The test then expects a No button, and answering
        // No must leave the level loaded.
        GUI.Click("Quit to Main Menu");
        Host.Frame();
        Assert.True(GUI.Click("No"));
        Host.Frames(2);
        // After No, Quit to Main Menu must be clickable again, and the level must not change until
        // Yes is clicked.
        Assert.True(GUI.Click("Quit to Main Menu"));
        Host.Frame();
        Assert.Equal("Suburb", Application.loadedLevelName);
        Assert.True(GUI.Click("Yes"));
        Host.Frame();
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void PlayerPaintScriptsApplyTheSavedChoicesAndDropUnusedPieces()
    {
        // Legs use the current piece but not the down piece, and the chest is unused. The test
        // therefore expects the down legs, the chest script and the upper body to be removed.
        PlayerPrefs.SetString("Player Colour", "Green");
        PlayerPrefs.SetInt("LegsUsingCurrent", 1);
        PlayerPrefs.SetInt("LegsUsingDown", 0);
        PlayerPrefs.SetString("Legs Colour", "Blue");
        PlayerPrefs.SetInt("ChestUsingCurrent", 0);
        PaintPlayer skin = null; PaintLegs legs = null; PaintChest chest = null;
        Host.Build(() =>
        {
            skin = Host.Placeholders((PaintPlayer)Make("Body", typeof(MeshRenderer)).AddComponent(typeof(PaintPlayer)));
            legs = Host.Placeholders((PaintLegs)Make("Legs", typeof(MeshRenderer)).AddComponent(typeof(PaintLegs)));
            legs.down = Make("LegsDown", typeof(MeshRenderer));
            chest = Host.Placeholders((PaintChest)Make("Chest", typeof(MeshRenderer)).AddComponent(typeof(PaintChest)));
            chest.upperBody = Make("UpperBody");
        });
        // References are copied out before the first frame, so the objects can still be checked
        // for destruction after the scripts run.
        GameObject down = legs.down, upper = chest.upperBody;
        Host.Frame();
        // The player colour Green is expected as the lower-case texture name green, while the legs
        // colour keeps its case.
        Assert.Equal("green", skin.renderer.material.mainTexture.name);
        Assert.Equal("Blue", legs.renderer.material.mainTexture.name);
        Assert.False(down);
        Assert.False(chest);
        Assert.False(upper);
    }

    [Fact]
    public void SimpleZombieWalksToThePlayer()
    {
        // The zombie starts at x 5 and the player at x -10 on a floor 100 wide. A crate sits at z
        // 1 beside the zombie's start.
        ZombieAI zombie = Build(() =>
        {
            GameObject floor = Make("Floor", typeof(BoxCollider));
            floor.transform.localScale = new Vector3(100, 1, 10);
            floor.transform.position = new Vector3(0, -0.5f, 0);
            GameObject player = Make("Player");
            player.transform.position = new Vector3(-10, 1, 0);
            ZombieAI ai = (ZombieAI)Make("Zombie", typeof(CharacterController), typeof(Animation)).AddComponent(typeof(ZombieAI));
            ai.transform.position = new Vector3(5, 1, 0);
            ai.player = player;
            Make("Crate", typeof(BoxCollider)).transform.position = new Vector3(5, 0.5f, 1);
            return ai;
        });
        Host.Frames(100);
        // After 100 frames the zombie must have moved at least one unit toward the player (x at
        // most 4) without passing it at x -10.
        Assert.InRange(zombie.transform.position.x, -10f, 4f);
        Assert.True(zombie.animation.IsPlaying("ZombieWalk"), "jumped the crate once, then walks on");
    }

    [Fact]
    public void ScorePopupFliesToTheScoreWhichCountsIt()
    {
        // In Points mode the Score survives and counts the popup's 10. After the switch to Waves,
        // a newly made Score is expected to be gone after one frame.
        PlayerPrefs.SetString("Gamemode", "Points");
        Score score = Build(() =>
        {
            GameObject s = Make("Score", typeof(GUIText), typeof(Score));
            s.tag = "Score";
            return (Score)s.GetComponent(typeof(Score));
        });
        Host.Frame();
        // The popup is created after the Score's first frame and starts at screen point 100,100.
        AddingScore popup = (AddingScore)Make("Popup", typeof(GUIText), typeof(AddingScore)).GetComponent(typeof(AddingScore));
        popup.thisScore = 10;
        popup.zomPos = new Vector2(100, 100);
        Host.Frames(300);
        // Within 300 frames the popup must be destroyed and its value must have been added to the
        // score text.
        Assert.False(popup);
        Assert.Equal("10", score.guiText.text);

        PlayerPrefs.SetString("Gamemode", "Waves");
        Score other = (Score)Make("Other", typeof(GUIText), typeof(Score)).GetComponent(typeof(Score));
        Host.Frame();
        Assert.False(other);
    }

    [Fact]
    public void CameraFollowsItsTarget()
    {
        // The camera starts 10 units left of the target and 2 units below it, at z -10. After 200
        // frames it must match the target's x and y to one decimal place while keeping its own z.
        CameraMovement follow = Build(() =>
        {
            GameObject target = Make("Player");
            target.transform.position = new Vector3(10, 2, 0);
            CameraMovement c = (CameraMovement)Make("Camera", typeof(Camera), typeof(CameraMovement)).GetComponent(typeof(CameraMovement));
            c.transform.position = new Vector3(0, 0, -10);
            c.target = target.transform;
            return c;
        });
        Host.Frames(200);
        Assert.Equal(10, follow.transform.position.x, 1);
        Assert.Equal(2, follow.transform.position.y, 1);
        Assert.Equal(-10, follow.transform.position.z, 1);
    }

    [Fact]
    public void MetroTrainPassesAndComesBack()
    {
        MetroTrain train = Build(() => (MetroTrain)Make("Train", typeof(AudioSource), typeof(MetroTrain)).GetComponent(typeof(MetroTrain)));
        Host.Frame();
        // The interval must fall in 30 to 59, and the train waits at x -100.
        Assert.InRange(train.trainInterval, 30, 59);
        Assert.Equal(-100, train.transform.position.x);
        // Stepping the interval times 50 frames plus two must take the train past its wait. Its
        // sound must either still be playing or have been played exactly once.
        Host.Frames(train.trainInterval * 50 + 2);
        Assert.True(train.goTrain);
        Assert.True(train.audio.isPlaying || train.audio.played.Count == 1);
        // Another 300 frames must end the run and put the train back at x -100.
        Host.Frames(300);
        Assert.False(train.goTrain);
        Assert.Equal(-100, train.transform.position.x);
    }

    [Fact]
    public void EffectsRunTheirCourse()
    {
        LockZ locked = null; ShellForce shell = null; Disappear puff = null; LaserLine laser = null; Igniter igniter = null;
        DissappearRightAfterLoad blood = null; DissappearRightAfterLoadShell casing = null;
        Host.Build(() =>
        {
            // With the Player at x -5, the blood effect is expected to have velocity (-1, -2.5, 0)
            // and x -0.25 after five frames.
            Make("Player").transform.position = new Vector3(-5, 0, 0);
            blood = (DissappearRightAfterLoad)Make("Blood", typeof(ParticleEmitter), typeof(DissappearRightAfterLoad)).GetComponent(typeof(DissappearRightAfterLoad));
            casing = (DissappearRightAfterLoadShell)Make("Casing", typeof(ParticleEmitter), typeof(DissappearRightAfterLoadShell)).GetComponent(typeof(DissappearRightAfterLoadShell));
            locked = (LockZ)Make("Locked", typeof(LockZ)).GetComponent(typeof(LockZ));
            locked.transform.position = new Vector3(1, 2, 3);
            shell = (ShellForce)Make("Shell", typeof(Rigidbody), typeof(ShellForce)).GetComponent(typeof(ShellForce));
            puff = (Disappear)Make("Puff", typeof(ParticleEmitter), typeof(Disappear)).GetComponent(typeof(Disappear));
            laser = (LaserLine)Make("Laser", typeof(ParticleEmitter), typeof(LaserLine)).GetComponent(typeof(LaserLine));
            igniter = (Igniter)Make("Burn", typeof(ParticleEmitter), typeof(Igniter)).GetComponent(typeof(Igniter));
        });
        Host.Frames(5);
        // LockZ must bring z from 3 to 0 within five frames.
        Assert.Equal(0, locked.transform.position.z);
        Assert.True(shell.transform.position.y > 0);
        Assert.True(puff.particleEmitter.emit);
        Assert.Equal(new Vector3(-1, -2.5f, 0), blood.particleEmitter.worldVelocity);
        Assert.Equal(-0.25f, blood.transform.position.x);
        Assert.True(casing.particleEmitter.emit);
        Assert.False(laser.particleEmitter.emit);
        // The laser stays off until EnableLaser is sent, and Ignite starts the burn emitter. Both
        // are checked without stepping a frame.
        laser.SendMessageTo("EnableLaser");
        igniter.Ignite();
        Assert.True(laser.particleEmitter.emit);
        Assert.True(igniter.particleEmitter.emit);
        // Lifetimes are staged: the puff stops emitting within 25 frames and is gone by 125. The
        // blood stops emitting by then, while the casing and shell last past 125 frames and are
        // gone by 275.
        Host.Frames(20);
        Assert.False(puff.particleEmitter.emit);
        Host.Frames(100);
        Assert.False(puff);
        Assert.False(blood.particleEmitter.emit);
        Assert.True(casing);
        Assert.True(shell);
        Host.Frames(150);
        Assert.False(shell);
        Assert.False(blood);
        Assert.False(casing);
    }

    [Fact]
    public void JoystickDummyDrawsItsLine()
    {
        Build(() => Host.Placeholders((DrowJoystickDummy)Make("Dummy", typeof(DrowJoystickDummy)).GetComponent(typeof(DrowJoystickDummy))));
        Host.Frames(2);
        // The dummy's label must be drawn at x 100, 25 above the bottom of the screen, 300 wide
        // and 1 high.
        Assert.Contains(GUI.drawn, i => i.kind == "Label" && i.text == "texture" && i.rect == new Rect(100, Screen.height - 25, 300, 1));
    }
}

static class Messages
{
    /// <summary>
    /// Delivers a named message to the component through Host.Call with a null argument.
    /// </summary>
    public static void SendMessageTo(this Component c, string message) { Host.Call(c, message, null); }
}

public class FootstepsTests : Scene
{
    [Fact]
    public void StepsSoundByTheSurfaceTrodOn()
    {
        Footsteps foot = Build(() =>
        {
            // Planks sit at the origin tagged Wood, and the Street at x 10 is tagged Concrete. The
            // foot is a kinematic rigidbody with a trigger box so it can overlap them.
            Make("Planks", typeof(BoxCollider)).tag = "Wood";
            GameObject street = Make("Street", typeof(BoxCollider));
            street.tag = "Concrete";
            street.transform.position = new Vector3(10, 0, 0);
            GameObject f = Make("Foot", typeof(Rigidbody), typeof(AudioSource), typeof(Footsteps));
            ((BoxCollider)f.AddComponent(typeof(BoxCollider))).isTrigger = true;
            f.rigidbody.isKinematic = true;
            return Host.Placeholders((Footsteps)f.GetComponent(typeof(Footsteps)));
        });
        Host.Frames(30);
        // Moving the foot onto the street must add exactly one concrete step after one wood step.
        // ConvertAll lists the clip names in play order.
        foot.transform.position = new Vector3(10, 0, 0);
        Host.Frames(30);
        Assert.Equal(new[] { "stepWood", "stepConcrete" }, foot.audio.played.ConvertAll(c => c.name));
    }
}
