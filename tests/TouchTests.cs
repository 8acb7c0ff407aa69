/*
 * Sends touches through the input queue at (600, 300) and follows them through aiming and
 * PlayerChest to the weapon that is held. Each test builds a level with World.Level and picks a
 * weapon with World.Choose where needed, then steps frames. The checks read animations, spawned
 * objects, zombie health and positions, and the PlayerPrefs counters for each weapon and zombie
 * kind. Damage bounds come from the pistol damage of 25 that World sets, allowing up to 1.5 times
 * that for a critical shot.
 */
using UnityEngine;
using Xunit;

// From a touch on the screen, through RotateToTouch and PlayerChest, to the weapons.
public class TouchTests : Scene
{
    /// <summary>
    /// Fists are held when the level starts, so one tap plays one of the two fist animations and
    /// spawns exactly one Fist clone.
    /// </summary>
    [Fact]
    public void TapWithFistsOutSwingsAFist()
    {
        PlayerChest chest = World.Level();
        Input.QueueTouch(600, 300, 1);
        Host.Frame();
        Assert.True(chest.animation.IsPlaying("FFist") || chest.animation.IsPlaying("SFist"));
        Assert.Single(System.Array.FindAll(GameObject.FindGameObjectsWithTag("Untagged"), g => g.name == "Fist(Clone)"));
        Assert.Equal(1, PlayerPrefs.GetInt("FistsSwings"));
    }

    /// <summary>
    /// A concrete wall 1 unit ahead on z, at chest height, sets shoveInstead as soon as the pistol
    /// is out. A tap then spawns a Shove and fires no shot.
    /// </summary>
    [Fact]
    public void TapCloseToAWallShovesInsteadOfShooting()
    {
        PlayerChest chest = World.Level(() =>
        {
            GameObject wall = World.Obj("Wall", null, typeof(BoxCollider));
            wall.tag = "Concrete";
            wall.transform.position = new Vector3(0, 1.5f, 1);
        });
        World.Choose(chest, "One Handed", "pistol");
        Assert.True(chest.shoveInstead);
        Input.QueueTouch(600, 300, 1);
        Host.Frame();
        Assert.NotNull(GameObject.Find("Shove(Clone)"));
        Host.Frame();
        Assert.Equal(0, PlayerPrefs.GetInt("PistolShotsFired"));
        Assert.Equal(1, PlayerPrefs.GetInt("Shoves"));
    }

    [Fact]
    public void TapCloseToAZombieShovesItBack()
    {
        GameObject prefab = null;
        PlayerChest chest = World.Level(() => prefab = World.Zombie("Zombie", typeof(NormalAI)));
        World.Choose(chest, "One Handed", "pistol");
        // Placed just beside the player at chest level, then given 3 frames for the chest to
        // notice it.
        GameObject zombie = (GameObject)Object.Instantiate(prefab, new Vector3(0.1f, 1, 1), Quaternion.identity);
        Host.Frames(3);
        Assert.True(chest.shoveInstead);
        float x = zombie.transform.position.x;
        Input.QueueTouch(600, 300, 1);
        Host.Frames(10);
        // The shove must lift the zombie and push it toward +x, away from the player at x 0.
        Assert.True(zombie.transform.position.y > 1.2f, "jumped");
        Assert.True(zombie.transform.position.x > x + 0.1f, "away from the player");
    }

    [Fact]
    public void PistolTapsFireBulletsThatKillANormalZombie()
    {
        GameObject prefab = null;
        PlayerChest chest = World.Level(() => prefab = World.Zombie("Zombie", typeof(NormalAI)));
        World.Choose(chest, "One Handed", "pistol");
        GameObject zombie = World.Spawn(prefab, 6);
        Host.Frame();
        NormalAI ai = World.Get<NormalAI>(zombie);
        Input.QueueTouch(600, 300, 1);
        Host.Frames(10);
        // One pistol bullet takes 25, or up to 25 × 1.5 = 37.5 on a critical shot.
        Assert.InRange(ai.health, 100 - 25 * 1.5f, 100 - 25);
        // Taps again every 15 frames, at most 8 more times, until the zombie is gone.
        for (int i = 0; i < 8 && zombie; i++) { Input.QueueTouch(600, 300, 1); Host.Frames(15); }
        Assert.False(zombie);
        Assert.True(PlayerPrefs.GetInt("NormalDeaths") == 1);
        // The total damage can pass 100 by up to one critical shot, because the killing shot may
        // overshoot.
        Assert.InRange(PlayerPrefs.GetInt("NormalDamageTaken"), 100, 100 + 25 * 1.5f);
    }

    [Theory]
    [InlineData("FastZombie", typeof(FastAI))]
    [InlineData("HeavyZombie", typeof(HeavyAI))]
    public void BulletsHurtFastAndHeavyZombies(string name, System.Type ai)
    {
        GameObject prefab = null;
        PlayerChest chest = World.Level(() => prefab = World.Zombie(name, ai));
        World.Choose(chest, "One Handed", "pistol");
        GameObject zombie = World.Spawn(prefab, 6);
        Host.Frame();
        // FastAI and HeavyAI share no type here, so their health fields are read by reflection.
        float before = (float)ai.GetField("health").GetValue(zombie.GetComponent(ai));
        Input.QueueTouch(600, 300, 1);
        Host.Frames(10);
        float taken = before - (float)ai.GetField("health").GetValue(zombie.GetComponent(ai));
        Assert.InRange(taken, 25, 25 * 1.5f);
        // "FastZombie" becomes the key "FastDamageTaken" and "HeavyZombie" becomes
        // "HeavyDamageTaken". The damage is truncated to match the stored integer.
        Assert.Equal((int)taken, PlayerPrefs.GetInt(name.Replace("Zombie", "") + "DamageTaken"));
    }

    [Fact]
    public void Ak47ChosenStraightAfterThePistolFiresWhileTouchedAndReloads()
    {
        PlayerChest chest = World.Level();
        World.Choose(chest, "One Handed", "pistol");
        World.Choose(chest, "Two Handed", "ak");
        // Picking the AK straight after the pistol must leave the AK held.
        Assert.Same(chest.weapAk, chest.heldWeapon);
        HeavyHands ak = World.Get<HeavyHands>(chest.weapAk);
        // A touch lasting 40 fires more than 3 shots in 20 frames and takes ammo from the clip.
        Input.QueueTouch(600, 300, 40);
        Host.Frames(20);
        Assert.True(PlayerPrefs.GetInt("AK47ShotsFired") > 3);
        Assert.True(ak.ammo < ak.clipCapacity);
        // Keeps holding touches until one reload is counted, for at most 20 rounds.
        for (int i = 0; i < 20 && PlayerPrefs.GetInt("AK47TimesReloaded") == 0; i++) { Input.QueueTouch(600, 300, 40); Host.Frames(40); }
        Assert.Equal(1, PlayerPrefs.GetInt("AK47TimesReloaded"));
        System.Collections.Generic.HashSet<string> damages = new System.Collections.Generic.HashSet<string>();
        int criticals = PlayerPrefs.GetInt("AK47CriticalShots");
        // Single taps, for at most 400 frames, until another critical shot is counted. Bullet
        // names are gathered every frame, because a bullet may be gone before the loop ends.
        for (int i = 0; i < 400 && PlayerPrefs.GetInt("AK47CriticalShots") == criticals; i++)
        {
            Input.QueueTouch(600, 300, 1);
            Host.Frame();
            foreach (GameObject bullet in GameObject.FindGameObjectsWithTag("BulletPistol")) damages.Add(bullet.name);
        }
        Assert.Contains("22.5", damages);
    }
}
