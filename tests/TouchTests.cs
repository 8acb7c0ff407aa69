using UnityEngine;
using Xunit;

// From a touch on the screen, through RotateToTouch and PlayerChest, to the weapons.
public class TouchTests : Scene
{
    static PlayerChest Level(System.Action more = null)
    {
        PlayerChest chest = Build(() => { World.Basics(); if (more != null) more(); return World.Player(); });
        Host.Frames(15);
        return chest;
    }

    static void Choose(PlayerChest chest, string type, string weapon)
    {
        Rect zone = chest.leWeaponButton.touchZone;
        Input.QueueTouch(zone.center.x, zone.center.y, 1);
        Host.Frames(2);
        GUI.Click(type);
        Host.Frames(2);
        Assert.True(GUI.Click(weapon), weapon);
        Host.Frames(60);
    }

    [Fact]
    public void TapWithFistsOutSwingsAFist()
    {
        PlayerChest chest = Level();
        Input.QueueTouch(600, 300, 1);
        Host.Frame();
        Assert.True(chest.animation.IsPlaying("FFist") || chest.animation.IsPlaying("SFist"));
        Assert.Single(System.Array.FindAll(GameObject.FindGameObjectsWithTag("Untagged"), g => g.name == "Fist(Clone)"));
    }

    [Fact]
    public void TapCloseToAWallShovesInsteadOfShooting()
    {
        PlayerChest chest = Level(() =>
        {
            GameObject wall = World.Obj("Wall", null, typeof(BoxCollider));
            wall.tag = "Concrete";
            wall.transform.position = new Vector3(0, 1.5f, 1);
        });
        Choose(chest, "One Handed", "pistol");
        Assert.True(chest.shoveInstead);
        Input.QueueTouch(600, 300, 1);
        Host.Frame();
        Assert.NotNull(GameObject.Find("Shove(Clone)"));
        Host.Frame();
        Assert.Equal(0, PlayerPrefs.GetInt("PistolShotsFired"));
        Assert.Equal(1, PlayerPrefs.GetInt("Shoves"));
    }

    [Fact]
    public void PistolTapsFireBulletsThatKillANormalZombie()
    {
        GameObject prefab = null;
        PlayerChest chest = Level(() => prefab = World.Zombie("Zombie", typeof(NormalAI)));
        Choose(chest, "One Handed", "pistol");
        GameObject zombie = (GameObject)Object.Instantiate(prefab, new Vector3(6, 1, 0), Quaternion.identity);
        Host.Frame();
        NormalAI ai = World.Get<NormalAI>(zombie);
        Input.QueueTouch(600, 300, 1);
        Host.Frames(10);
        Assert.InRange(ai.health, 100 - 25 * 1.5f, 100 - 25);
        for (int i = 0; i < 8 && zombie; i++) { Input.QueueTouch(600, 300, 1); Host.Frames(15); }
        Assert.False(zombie);
        Assert.True(PlayerPrefs.GetInt("NormalDeaths") == 1);
    }

    [Theory]
    [InlineData("FastZombie", typeof(FastAI))]
    [InlineData("HeavyZombie", typeof(HeavyAI))]
    public void BulletsHurtFastAndHeavyZombies(string name, System.Type ai)
    {
        GameObject prefab = null;
        PlayerChest chest = Level(() => prefab = World.Zombie(name, ai));
        Choose(chest, "One Handed", "pistol");
        GameObject zombie = (GameObject)Object.Instantiate(prefab, new Vector3(6, 1, 0), Quaternion.identity);
        Host.Frame();
        float before = (float)ai.GetField("health").GetValue(zombie.GetComponent(ai));
        Input.QueueTouch(600, 300, 1);
        Host.Frames(10);
        Assert.InRange(before - (float)ai.GetField("health").GetValue(zombie.GetComponent(ai)), 25, 25 * 1.5f);
    }

    [Fact]
    public void Ak47FiresWhileTouchedAndReloads()
    {
        PlayerChest chest = Level();
        Choose(chest, "Two Handed", "ak");
        HeavyHands ak = World.Get<HeavyHands>(chest.weapAk);
        Input.QueueTouch(600, 300, 40);
        Host.Frames(20);
        Assert.True(PlayerPrefs.GetInt("AK47ShotsFired") > 3);
        Assert.True(ak.ammo < ak.clipCapacity);
        for (int i = 0; i < 20 && PlayerPrefs.GetInt("AK47TimesReloaded") == 0; i++) { Input.QueueTouch(600, 300, 40); Host.Frames(40); }
        Assert.Equal(1, PlayerPrefs.GetInt("AK47TimesReloaded"));
    }
}
