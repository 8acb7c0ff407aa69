/*
 * Drives the zombie spawner through the PlayerPrefs keys that it reads: the gamemode, the chance
 * of each kind, the limit, the warm-up and the wave settings. A level is built through
 * World.Level, frames are stepped with Host, and the live zombies are counted by their tag and
 * clone name. The spawned, death and attack counters that the game writes back to PlayerPrefs are
 * checked against what is in the scene. PlayerHealthTests registers a named scene rather than
 * building in place, so the death screen's restart button has a level to reload. Tests run one at
 * a time, so the shared prefs and engine state do not overlap.
 */
using UnityEngine;
using Xunit;

// The zombie spawner in a level, read from the prefs as the zombie and gamemode windows save them.
public class SpawnerTests : Scene
{
    /// <summary>
    /// Every setting is written before the level is built, because the spawner reads them from the
    /// prefs. The spawner is created inside World.Level's extra action, so it exists before the
    /// player. The closure captures it so it can be returned once World.Level's 15 frames have run.
    /// </summary>
    static ZombieSpawner Level(string gamemode, int normal, int fast, int heavy)
    {
        PlayerPrefs.SetString("Gamemode", gamemode);
        PlayerPrefs.SetInt("Normal Chanse", normal);
        PlayerPrefs.SetInt("Fast Chanse", fast);
        PlayerPrefs.SetInt("Heavy Chanse", heavy);
        PlayerPrefs.SetInt("Warm Up Time", 2);
        ZombieSpawner spawner = null;
        World.Level(() => spawner = World.Spawner());
        return spawner;
    }

    /// <summary>
    /// Every spawned kind shares the "Zombie" tag, so this returns zombies of all three kinds.
    /// </summary>
    static GameObject[] Zombies() { return GameObject.FindGameObjectsWithTag("Zombie"); }

    /// <summary>
    /// Matches names exactly, so "Zombie(Clone)" counts only normal zombies and never
    /// "FastZombie(Clone)" or "HeavyZombie(Clone)".
    /// </summary>
    static int Count(string name) { return System.Array.FindAll(Zombies(), z => z.name == name).Length; }

    /// <summary>
    /// Both gamemodes are expected to fill the limit in the same way.
    /// </summary>
    [Theory]
    [InlineData("Normal")]
    [InlineData("Points")]
    public void AfterTheWarmUpTheLimitStaysAliveOfTheKindsByTheirChances(string gamemode)
    {
        PlayerPrefs.SetInt("Zombie Limit", 8);
        Level(gamemode, 50, 30, 20);
        // Together with World.Level's 15 frames, 95 frames pass with no zombie. After 20 more
        // frames the limit of 8 must be filled, so the warm-up of 2 set in Level ends between
        // these two checks.
        Host.Frames(80);
        Assert.Empty(Zombies());
        Host.Frames(20);
        Assert.Equal(8, Zombies().Length);
        // With chances of 50, 30 and 20, normal zombies are expected to outnumber heavy ones.
        Assert.True(Count("Zombie(Clone)") > Count("HeavyZombie(Clone)"));
        Assert.Equal(Count("Zombie(Clone)"), PlayerPrefs.GetInt("NormalSpawned"));
        Assert.Equal(Count("FastZombie(Clone)"), PlayerPrefs.GetInt("FastSpawned"));
        Assert.Equal(Count("HeavyZombie(Clone)"), PlayerPrefs.GetInt("HeavySpawned"));
        // Destroying one zombie must be refilled within 3 frames. The spawn counters then total 9:
        // the first 8 plus the 1 replacement.
        Object.Destroy(Zombies()[0]);
        Host.Frames(3);
        Assert.Equal(8, Zombies().Length);
        Assert.Equal(9, PlayerPrefs.GetInt("NormalSpawned") + PlayerPrefs.GetInt("FastSpawned") + PlayerPrefs.GetInt("HeavySpawned"));
    }

    /// <summary>
    /// Only fast zombies can appear (chance 100). The waves are 2, then 2 × 1.5 = 3, and nothing
    /// follows because the wave limit is 2. The totals are 2 + 3 = 5 spawned and 5 deaths.
    /// </summary>
    [Fact]
    public void WavesGrowByTheMultiplierAfterTheDelayAndStopAtTheLimit()
    {
        PlayerPrefs.SetInt("First Wave", 2);
        PlayerPrefs.SetFloat("Wave Multiplayer", 1.5f);
        PlayerPrefs.SetInt("Wave Limit", 2);
        PlayerPrefs.SetInt("Delay Between Waves", 3);
        ZombieSpawner spawner = Level("Waves", 0, 100, 0);
        Host.Frames(100);
        Assert.Equal(2, Count("FastZombie(Clone)"));
        Host.Frames(100);
        // After another 100 frames there are still only 2, so a wave is not topped up while its
        // zombies live.
        Assert.Equal(2, Zombies().Length);
        foreach (GameObject zombie in Zombies()) World.Get<FastAI>(zombie).health = 0;
        Host.Frames(100);
        // Zero health removes the zombies, and the delay of 3 holds back the next wave for now.
        Assert.Empty(Zombies());
        Host.Frames(60);
        Assert.Equal(3, Zombies().Length);
        Assert.Equal(2, spawner.wave);
        foreach (GameObject zombie in Zombies()) World.Get<FastAI>(zombie).health = 0;
        // Once wave 2 is dead, 500 frames bring no third wave.
        Host.Frames(500);
        Assert.Empty(Zombies());
        Assert.Equal(5, PlayerPrefs.GetInt("FastSpawned"));
        Assert.Equal(5, PlayerPrefs.GetInt("FastDeaths"));
    }

    [Fact]
    public void ParadropZombiesComeFromAboveTheirSpawnPointByParachute()
    {
        PlayerPrefs.SetInt("Zombie Limit", 2);
        Level("Paradrop", 0, 0, 100);
        // Steps frames until both zombies exist, for at most 100 frames. One extra frame then lets
        // them settle before the checks.
        for (int i = 0; i < 100 && Zombies().Length < 2; i++) Host.Frame();
        Host.Frame();
        Assert.Equal(2, Count("HeavyZombie(Clone)"));
        foreach (GameObject zombie in Zombies())
        {
            // Spawn points sit at y 1, so y above 8 means the zombie was placed high above its
            // point.
            Assert.True(zombie.transform.position.y > 8);
            Assert.True(zombie.transform.Find("Parachute").gameObject.activeInHierarchy);
        }
        Host.Frames(200);
        foreach (GameObject zombie in Zombies())
        {
            // After landing, each zombie stands at about the spawn height of 1. Its parachute is
            // hidden and paraDropped is cleared.
            Assert.InRange(zombie.transform.position.y, 0.9f, 1.1f);
            Assert.False(zombie.transform.Find("Parachute").gameObject.activeInHierarchy);
            Assert.False(World.Get<HeavyAI>(zombie).paraDropped);
        }
    }
}

// The player's health against the zombies that the spawner brings.
public class PlayerHealthTests : Scene
{
    /// <summary>
    /// The scene is registered under a name, not built in place, so that "Restart Level" can load
    /// it again. Only normal zombies spawn, at most 3.
    /// </summary>
    static void Suburb()
    {
        PlayerPrefs.SetString("Gamemode", "Normal");
        PlayerPrefs.SetInt("Zombie Limit", 3);
        PlayerPrefs.SetInt("Normal Chanse", 100);
        Host.RegisterScene("Suburb", () => { World.Basics(); World.Spawner(); World.Player(); });
        Host.LoadNow("Suburb");
    }

    /// <summary>
    /// Looks the player up by the name "Player" each time, so after a restart it finds the new
    /// player.
    /// </summary>
    static PlayerHealth Health() { return World.Get<PlayerHealth>(GameObject.Find("Player")); }

    [Fact]
    public void InfiniteHealthLeavesTheHealthWhole()
    {
        Suburb();
        Host.Frame();
        ((PauseMenu)GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu))).infHp = true;
        // Over 1000 frames at least 10 normal attacks land, yet neither the health nor DamageTaken
        // changes.
        Host.Frames(1000);
        Assert.True(PlayerPrefs.GetInt("NormalAttacks") >= 10);
        Assert.Equal(100, Health().health);
        Assert.Equal(0, PlayerPrefs.GetInt("DamageTaken"));
    }

    [Fact]
    public void ZombiesBlowsKillThePlayerOnceToTheDeathScreenWhichRestartsTheLevel()
    {
        // The records are seeded below what this life will reach. 70 must be replaced by the 100
        // damage taken. 2 must be replaced by the life length, which is asserted to be over 2.
        PlayerPrefs.SetInt("MostDamageTakenInOneLife", 70);
        PlayerPrefs.SetInt("LongestLife", 2);
        Suburb();
        // Steps frames until the death screen appears, for at most 3000 frames.
        for (int i = 0; i < 3000 && !GameObject.Find("DeathScreen(Clone)"); i++) Host.Frame();
        // Truncates the seconds to a whole number, to match the integer that LongestLife stores.
        int life = (int)Time.timeSinceLevelLoad;
        Assert.True(life > 2);
        Assert.True(Health().health <= 0);
        Assert.Equal(1, PlayerPrefs.GetInt("Deaths"));
        Assert.Equal(100, PlayerPrefs.GetInt("DamageTaken"));
        Assert.Equal(100, PlayerPrefs.GetInt("MostDamageTakenInOneLife"));
        Assert.Equal(life, PlayerPrefs.GetInt("LongestLife"));
        // 200 more frames must leave the death counters unchanged and only one death screen, so a
        // death is handled once.
        Host.Frames(200);
        Assert.Equal(1, PlayerPrefs.GetInt("Deaths"));
        Assert.Equal(100, PlayerPrefs.GetInt("DamageTaken"));
        Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), g => g.name == "DeathScreen(Clone)");

        // GUI.Click reports whether a button with this label was found. One frame later the
        // registered scene is reloaded with a fresh player at full health.
        Assert.True(GUI.Click("Restart Level"));
        Host.Frame();
        Assert.Equal("Suburb", Application.loadedLevelName);
        Assert.Null(GameObject.Find("DeathScreen(Clone)"));
        Assert.Equal(100, Health().health);
    }
}
