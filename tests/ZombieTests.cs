/*
 * Checks zombie behaviour in levels assembled through World helpers. A prefab is built once,
 * copies are spawned with World.Spawn at an x position, and the host is stepped frame by frame.
 * Tests cover walking and attacking for three zombie kinds, death counting when two kills land in
 * one frame, and clothing chosen from PlayerPrefs keys set before the build. Attack and death
 * totals are read back from PlayerPrefs, and WeaponStats is found by name in the level.
 */
using UnityEngine;
using Xunit;

public class ZombieTests : Scene
{
    [Theory]
    [InlineData("Zombie", typeof(NormalAI), "NormalAttacks")]
    [InlineData("FastZombie", typeof(FastAI), "FastAttacks")]
    [InlineData("HeavyZombie", typeof(HeavyAI), "HeavyAttacks")]
    public void ZombieWalksToThePlayerAndItsFistHits(string name, System.Type ai, string attacks)
    {
        GameObject prefab = Build(() => { World.Basics(); World.Player(); return World.Zombie(name, ai); });
        // The zombie spawned at x 6 must move below x 4 and face along negative x within 200
        // frames. Its kind's attack counter must reach at least one.
        GameObject zombie = World.Spawn(prefab, 6);
        Host.Frames(200);
        Assert.True(zombie.transform.position.x < 4, "walked toward the player");
        Assert.Equal(-1, Mathf.RoundToInt(zombie.transform.forward.x));
        Assert.True(PlayerPrefs.GetInt(attacks) >= 1, attacks);
    }

    // One Hit Kill and the shot that takes the last health both kill it, in the same frame; then
    // one falls below the level.
    [Theory]
    [InlineData("Zombie", typeof(NormalAI), "NormalDeaths")]
    [InlineData("HeavyZombie", typeof(HeavyAI), "HeavyDeaths")]
    public void ZombieKilledTwiceInAFrameCountsOneKillAndIsNeitherBurningNorExploded(string name, System.Type ai, string deaths)
    {
        GameObject prefab = null;
        PlayerChest chest = World.Level(() => prefab = World.Zombie(name, ai));
        World.Choose(chest, "One Handed", "pistol");
        GameObject zombie = World.Spawn(prefab, 4);
        Host.Frame();
        // Reflection sets health on whichever AI type the theory row supplies.
        ai.GetField("health").SetValue(zombie.GetComponent(ai), 25f);
        World.Get<PauseMenu>(GameObject.Find("PauseMenu")).oneHitKill = true;
        World.Get<Pistol>(chest.weapPistol).PistolAcitve();
        // The death counter and PistolKills must each read 1, and neither burning nor exploded
        // records may be set.
        Host.Frames(20);
        Assert.False(zombie);
        Assert.Equal(1, PlayerPrefs.GetInt(deaths));
        Assert.Equal(1, PlayerPrefs.GetInt("PistolKills"));
        WeaponStats stats = World.Get<WeaponStats>(GameObject.Find("WeaponStats"));
        Assert.Equal(0, stats.mostBurning);
        Assert.Equal(0, stats.mostExploded);
        // A second copy placed at y -21 must count as a death without any shot, again with no
        // burning or exploded record.
        World.Spawn(prefab, 4).transform.position = new Vector3(4, -21, 0);
        Host.Frames(2);
        Assert.Equal(2, PlayerPrefs.GetInt(deaths));
        Assert.Equal(0, stats.mostBurning);
        Assert.Equal(0, stats.mostExploded);
    }

    [Fact]
    public void ZombieLegsTakeTheOnlyEnabledColourAndAttribute()
    {
        // Only Violet and Short are enabled, so the legs must take them. The test also expects the
        // LegLDown and LegRDown children to be gone.
        PlayerPrefs.SetInt("ZombieLegsAttribute LegsWear", 1);
        PlayerPrefs.SetInt("ZombieLegsColor Violet", 1);
        PlayerPrefs.SetInt("ZombieLegsAttribute Short", 1);
        GameObject prefab = Build(() => { World.Basics(); World.Player(); return World.Zombie("FastZombie", typeof(FastAI)); });
        GameObject zombie = World.Spawn(prefab, 6);
        Host.Frames(2);
        FastAI ai = World.Get<FastAI>(zombie);
        Assert.True(ai.usingLegs);
        Assert.Equal("Violet", ai.legsColor);
        Assert.Equal("Short", ai.legsAttribute);
        Assert.Equal("Violet", zombie.transform.Find("Legs/LegL").renderer.material.mainTexture.name);
        Assert.Equal("Violet", zombie.transform.Find("Legs/LegR").renderer.material.mainTexture.name);
        Assert.Null(zombie.transform.Find("Legs/LegL/LegLDown"));
        Assert.Null(zombie.transform.Find("Legs/LegR/LegRDown"));
    }

    [Fact]
    public void ZombieIsDressedFromTheMenuChoices()
    {
        // Zombie Colour Green must appear as the lower-case texture green on the body renderer,
        // while clothing colours keep their case.
        PlayerPrefs.SetString("Zombie Colour", "Green");
        PlayerPrefs.SetInt("ZombieChestAttribute ChestWear", 1);
        PlayerPrefs.SetInt("ZombieChestColor Red", 1);
        PlayerPrefs.SetInt("ZombieChestAttribute Long", 1);
        PlayerPrefs.SetInt("ZombieFeetAttribute FeetWear", 1);
        PlayerPrefs.SetInt("ZombieFeetColor Blue", 1);
        PlayerPrefs.SetInt("ZombieFeetAttribute ToAnkles", 1);
        GameObject prefab = Build(() => { World.Basics(); World.Player(); return World.Zombie("Zombie", typeof(NormalAI)); });
        GameObject zombie = World.Spawn(prefab, 6);
        Host.Frames(2);
        NormalAI ai = World.Get<NormalAI>(zombie);
        Assert.Equal("green", zombie.transform.Find("Renderer").renderer.material.mainTexture.name);
        Assert.True(ai.usingChest);
        Assert.Equal("Red", ai.chestColor);
        Assert.Equal("Long", ai.chestAttribute);
        Assert.Equal("Red", zombie.transform.Find("Clothes/SleeveLowR").renderer.material.mainTexture.name);
        Assert.True(ai.usingFeet);
        Assert.Equal("Blue", ai.feetColor);
        Assert.Equal("ToAnkles", ai.feetAttribute);
        Assert.Equal("Blue", zombie.transform.Find("Feet/ShoeL").renderer.material.mainTexture.name);
        // One more frame passes before the ShoeLUp child is expected to be gone.
        Host.Frame();
        Assert.Null(zombie.transform.Find("Feet/ShoeL/ShoeLUp"));

        // Turning ChestWear off before spawning another copy from the same prefab shows that the
        // choice is read at each spawn rather than fixed in the prefab.
        PlayerPrefs.SetInt("ZombieChestAttribute ChestWear", 0);
        GameObject plain = World.Spawn(prefab, 8);
        Host.Frames(2);
        Assert.False(World.Get<NormalAI>(plain).usingChest);
        Assert.Null(plain.transform.Find("Clothes"));
    }
}
