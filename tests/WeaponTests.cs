/*
 * Drives the weapons by picking them on the weapon wheel, by touching, or by calling their fire
 * methods directly. The tests then step frames and check projectiles, explosions, ragdolls,
 * particle emitters, the ammo text and the PlayerPrefs counters for each weapon. Each test builds
 * its level with World.Level, often adding a zombie prefab or props such as walls, crates and a
 * fragmenter. Throwables are also put through World.HoldThenTouchAgainAtOnce, which must not log a
 * NullReferenceException.
 */
using UnityEngine;
using Xunit;

public class WeaponTests : Scene
{
    [Fact]
    public void WeaponWheelSwitchesTheHeldWeaponAndAmmoButtonBlocks()
    {
        PlayerChest chest = World.Level();
        // The pistol object starts inactive even though the chest's held weapon starts as the
        // pistol.
        Assert.False(chest.weapPistol.activeInHierarchy);
        World.Choose(chest, "Two Handed", "shotgun");
        Assert.Equal("shotgun", chest.weapon);
        Assert.Same(chest.weapShotgun, chest.heldWeapon);
        Assert.True(chest.weapShotgun.activeInHierarchy);
        Assert.Equal("8/8", chest.leAmmoText.text);
        // GUI.drawn holds what the wheel drew, so the weapon's label must have been shown.
        Assert.Contains(GUI.drawn, i => i.text == "shotgun");
        World.Choose(chest, "Melee", "fists");
        Assert.False(chest.weapShotgun.activeInHierarchy);
        Assert.Equal("Block", chest.leAmmoText.text);
        Rect zone = chest.leAmmoButton.touchZone;
        // Touches the middle of the ammo button, which reads "Block" while fists are out.
        Input.QueueTouch(zone.center.x, zone.center.y, 10);
        Host.Frames(5);
        Assert.True(chest.blocking);
        Assert.NotNull(GameObject.Find("Block(Clone)"));
        Host.Frames(10);
        Assert.False(chest.blocking);
        Assert.Equal(1, PlayerPrefs.GetInt("FistsBlocks"));
        // Two picks on the wheel count two weapon changes.
        Assert.Equal(2, PlayerPrefs.GetInt("Weapon Changed"));
    }

    [Fact]
    public void ShotgunFiresFourPelletsAShotUntilTheClipIsEmptyThenReloads()
    {
        PlayerChest chest = World.Level();
        World.Choose(chest, "Two Handed", "shotgun");
        Shotgun shotgun = World.Get<Shotgun>(chest.weapShotgun);
        // Fires by calling the weapon script directly, with no touch. One shot spawns 4 pellets
        // and takes the clip from 8 to 7.
        shotgun.ShotgunAcitve();
        Host.Frames(2);
        Assert.Equal(4, GameObject.FindGameObjectsWithTag("BulletPistol").Length);
        Assert.Equal(7, shotgun.ammo);
        // Fires every frame until the first reload, for at most 600 frames. The whole clip of 8 is
        // fired, then refilled to 8.
        for (int i = 0; i < 600 && PlayerPrefs.GetInt("ShotgunTimesReloaded") == 0; i++) { shotgun.ShotgunAcitve(); Host.Frame(); }
        Assert.Equal(8, PlayerPrefs.GetInt("ShotgunShotsFired"));
        Assert.Equal(1, PlayerPrefs.GetInt("ShotgunTimesReloaded"));
        Assert.Equal(8, shotgun.ammo);
        // The ammo text catches up one frame after the reload.
        Host.Frame();
        Assert.Equal("8/8", chest.leAmmoText.text);
    }

    [Fact]
    public void RocketExplosionKillsAZombieInRangeAndPushesRigidbodies()
    {
        GameObject prefab = null, crate = null;
        PlayerChest chest = World.Level(() =>
        {
            prefab = World.Zombie("Zombie", typeof(NormalAI));
            crate = World.Obj("Crate", null, typeof(Rigidbody), typeof(BoxCollider));
            // The crate sits at x 8, just beyond the zombie at 7, so the blast pushes it toward
            // +x.
            crate.transform.position = new Vector3(8, 0.5f, 0);
        });
        World.Choose(chest, "Heavy", "rocketLauncher");
        GameObject zombie = World.Spawn(prefab, 7);
        RocketLauncher launcher = World.Get<RocketLauncher>(chest.weapRocketLauncher);
        launcher.RocketLauncherAcitve();
        Host.Frames(20);
        Transform blast = GameObject.Find("Explosion(Clone)").transform;
        Host.Frames(10);
        // Ten frames after the explosion appears, neither its fire nor its smoke is still
        // emitting.
        Assert.False(blast.Find("Fire").particleEmitter.emit || blast.Find("Smoke").particleEmitter.emit);
        Assert.False(zombie);
        Assert.NotNull(GameObject.Find("ZombieRagdoll(Clone)"));
        Assert.True(crate.rigidbody.velocity.x > 0);
        Assert.Equal(1, PlayerPrefs.GetInt("RocketLauncherShotsFired"));
        // Fires every frame until the first reload, for at most 300 frames, after which 1 rocket
        // is loaded.
        for (int i = 0; i < 300 && PlayerPrefs.GetInt("RocketLauncherTimesReloaded") == 0; i++) { launcher.RocketLauncherAcitve(); Host.Frame(); }
        Assert.Equal(1, launcher.ammo);
    }

    [Fact]
    public void LaserWithItsLineDissolvesAZombieAndFragmentsAnother()
    {
        GameObject prefab = null;
        PlayerChest chest = World.Level(() =>
        {
            prefab = World.Zombie("Zombie", typeof(NormalAI));
            GameObject fragmenter = World.Obj("Fragmenter", null, typeof(ParticleEmitter), typeof(Fragmentation));
            fragmenter.transform.position = new Vector3(-3, 1, 0);
            // The fragmenter at x -3 emits toward -x, at the second zombie at -6.
            fragmenter.particleEmitter.localVelocity = new Vector3(-5, 0, 0);
        });
        World.Choose(chest, "Two Handed", "laserBlaster");
        GameObject zombie = World.Spawn(prefab, 4), other = World.Spawn(prefab, -6);
        Laser laser = World.Get<Laser>(chest.weapLaserBlaster);
        Input.QueueTouch(600, 300, 10);
        Host.Frame();
        Assert.True(laser.laserLine.particleEmitter.emit);
        Host.Frames(15);
        // The laser line emits on the first frame of the touch and has stopped 15 frames later.
        Assert.False(laser.laserLine.particleEmitter.emit);
        Assert.False(zombie);
        RagdollPerformance ragdoll = World.Get<RagdollPerformance>(GameObject.Find("ZombieRagdoll(Clone)"));
        Assert.True(ragdoll.dissolve);
        // The zombie at x 4 becomes a dissolving ragdoll whose material texture is named "black".
        Assert.Equal("black", ragdoll.transform.Find("Renderer").renderer.material.mainTexture.name);
        Assert.Equal(1, PlayerPrefs.GetInt("LaserBlasterLasersHit"));
        GameObject.Find("Fragmenter").particleEmitter.Emit();
        Host.Frames(2);
        Assert.False(other);
        GameObject[] ragdolls = System.Array.FindAll(GameObject.FindGameObjectsWithTag("Untagged"), g => g.name == "ZombieRagdoll(Clone)");
        Assert.Equal(2, ragdolls.Length);
        // Exactly one of the two ragdolls has its head and right hip scaled to zero. That is the
        // fragmented one.
        Assert.Single(ragdolls, r => r.transform.Find("MiddleSpine/Chest/Head").localScale == Vector3.zero && r.transform.Find("MiddleSpine/RightHips").localScale == Vector3.zero);
    }

    [Fact]
    public void FlameSetsAZombieOnFireItBurnsAndDiesIntoABurningRagdoll()
    {
        GameObject prefab = null;
        PlayerChest chest = World.Level(() => prefab = World.Zombie("Zombie", typeof(NormalAI)));
        World.Choose(chest, "Heavy", "flameThrower");
        GameObject zombie = World.Spawn(prefab, 4);
        Flame flame = World.Get<Flame>(chest.weapFlameThrower);
        // Ten frames of flame are enough to set the zombie at x 4 on fire.
        for (int i = 0; i < 10; i++) { flame.FlameAcitve(); Host.Frame(); }
        Assert.True(World.Get<NormalAI>(zombie).beenSetOnFire);
        Assert.True(zombie.transform.Find("Burning/Flames1").particleEmitter.emit);
        Assert.True(PlayerPrefs.GetInt("FlameThrowerFlames") > 0);
        Assert.True(PlayerPrefs.GetInt("FlameThrowerFlamesHit") >= 1);
        // Burning alone kills the zombie within 80 frames. The burning ragdoll is gone 150 frames
        // later.
        Host.Frames(80);
        Assert.False(zombie);
        GameObject ragdoll = GameObject.Find("ZombieRagdoll(Clone)");
        Assert.True(ragdoll.transform.Find("Burning/Flames2").particleEmitter.emit);
        Assert.Equal(1, PlayerPrefs.GetInt("NormalDeaths"));
        Assert.Equal(1, PlayerPrefs.GetInt("FlameThrowerKills"));
        Host.Frames(150);
        Assert.False(ragdoll);
    }

    [Fact]
    public void GrenadePinThrowAndExplosionRecordedUnderTheGrenade()
    {
        GameObject prefab = null;
        PlayerChest chest = World.Level(() => prefab = World.Zombie("Zombie", typeof(NormalAI)));
        World.Choose(chest, "Throwable", "grenade");
        GrenadeHand hand = World.Get<GrenadeHand>(chest.weapGrenade);
        // A grenade is already in hand as soon as the grenade is picked.
        GameObject grenade = hand.curGrenade;
        Assert.NotNull(grenade);
        Input.QueueTouch(600, 300, 10);
        Host.Frames(50);
        // After 50 frames the grenade has left the hand, flown past x 1.5, and not yet exploded.
        Assert.Null(grenade.transform.parent);
        Assert.True(grenade.transform.position.x > 1.5f);
        Assert.Null(GameObject.Find("Explosion(Clone)"));
        Host.Frames(100);
        // The zombies are spawned only now, at the grenade and 1 unit beyond it, so both are
        // inside the blast.
        GameObject first = World.Spawn(prefab, grenade.transform.position.x), second = World.Spawn(prefab, grenade.transform.position.x + 1);
        Host.Frames(10);
        Assert.False(grenade);
        Assert.NotNull(GameObject.Find("Explosion(Clone)"));
        Assert.False(first);
        Assert.False(second);
        // Two kills in one blast are recorded under the grenade. The rocket launcher's record
        // stays 0, although both use explosions built by World.Explosion.
        Assert.Equal(2, PlayerPrefs.GetInt("GrenadeMostExploded"));
        Assert.Equal(0, PlayerPrefs.GetInt("RocketLauncherMostExploded"));
        Assert.Equal(1, PlayerPrefs.GetInt("GrenadePinsReleased"));
        Assert.Equal(1, PlayerPrefs.GetInt("GrenadeGrenadesThrown"));
        Assert.NotNull(hand.curGrenade);
        // A second throw right after the first must not log a NullReferenceException, and must
        // release a second pin.
        World.HoldThenTouchAgainAtOnce();
        Assert.DoesNotContain(Host.log, line => line.Contains("NullReferenceException"));
        Assert.Equal(2, PlayerPrefs.GetInt("GrenadePinsReleased"));
    }

    [Fact]
    public void MolotovPickedOnTheWheelIsLitThrownAndBurstsIntoFire()
    {
        PlayerChest chest = World.Level();
        Assert.False(chest.weapMolotov.activeInHierarchy);
        World.Choose(chest, "Throwable", "molotov");
        Assert.Same(chest.weapMolotov, chest.heldWeapon);
        GameObject molotov = World.Get<MolotovHand>(chest.weapMolotov).curMolotov;
        Input.QueueTouch(600, 300, 5);
        Host.Frame();
        // One frame of touch lights the bottle's Top/Burning emitter.
        Assert.True(molotov.transform.Find("Top/Burning").particleEmitter.emit);
        for (int i = 0; i < 200 && molotov; i++) Host.Frame();
        Assert.False(molotov);
        GameObject fire = GameObject.Find("FireExplosion(Clone)");
        // The molotov breaks within 200 frames, and its fire lands past x 1.
        Assert.True(fire.transform.position.x > 1);
        Host.Frame();
        Assert.True(fire.transform.Find("FlameExplosion").particleEmitter.emit);
        // The fire is gone within 110 frames.
        Host.Frames(110);
        Assert.False(fire);
        World.HoldThenTouchAgainAtOnce();
        Assert.DoesNotContain(Host.log, line => line.Contains("NullReferenceException"));
        // The first throw and the one from HoldThenTouchAgainAtOnce each light a molotov.
        Assert.Equal(2, PlayerPrefs.GetInt("MolotovMolotovsLit"));
    }

    [Fact]
    public void BulletThatHitsAWallCountsAMissForTheHeldWeapon()
    {
        PlayerChest chest = World.Level(() =>
        {
            GameObject wall = World.Obj("Wall", null, typeof(BoxCollider));
            wall.tag = "Concrete";
            // A concrete wall at x 4, on the bullet's path, so the single shot hits the wall and
            // no zombie.
            wall.transform.position = new Vector3(4, 1.5f, 0);
        });
        World.Choose(chest, "One Handed", "pistol");
        Pistol pistol = World.Get<Pistol>(chest.weapPistol);
        pistol.PistolAcitve();
        Host.Frames(20);
        Assert.Equal(1, PlayerPrefs.GetInt("PistolShotsFired"));
        Assert.Equal(1, PlayerPrefs.GetInt("PistolShotsMissed"));
        Assert.Empty(GameObject.FindGameObjectsWithTag("BulletPistol"));
        // The sound played at the hit is the clip named "hitSolid".
        Assert.Equal("hitSolid", World.Get<AudioSource>(GameObject.Find("One shot audio")).played[0].name);
    }
}
