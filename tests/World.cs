/*
 * Builds the objects a test scene needs and wires their public fields. Obj is the base of every
 * builder: it makes a named GameObject, parents it, and adds components that each go through
 * Host.Placeholders. Objects that scripts instantiate are passed through Host.Prefab, and its
 * result is what goes into the prefab fields. Player wires the chest to fists and every weapon.
 * Zombie fills its AI's unset GameObject fields by reflection. Level, Choose and
 * HoldThenTouchAgainAtOnce step frames, so they run only once the engine is set up.
 */
using System;
using UnityEngine;

// The in-game objects that a level would hold (the example leaves the maps empty), with the
// public fields set as a scene would set them and blank placeholder art.
public static class World
{
    /// <summary>
    /// Without a parent the object stays at the root. With a parent its local position and rotation
    /// are zeroed, so it starts at the parent's origin.
    /// </summary>
    public static GameObject Obj(string name, Transform parent, params Type[] components)
    {
        GameObject go = Scenes.Make(name, "Untagged");
        if (parent != null)
        {
            go.transform.parent = parent;
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
        }
        foreach (Type t in components) Host.Placeholders(go.AddComponent(t));
        return go;
    }

    /// <summary>
    /// Casts the GetComponent result to T. If the component is missing, the result is null.
    /// </summary>
    public static T Get<T>(GameObject go) where T : Component { return (T)go.GetComponent(typeof(T)); }

    // A level with the player (and what more adds), once the pause menu has let time run.
    public static PlayerChest Level(Action more = null)
    {
        PlayerChest chest = null;
        // Order matters: Basics first, then the extra objects, then the player last. Player looks
        // up "Main Camera", which Basics creates.
        Host.Build(() => { Basics(); if (more != null) more(); chest = Player(); });
        // Tests count their frames from after these 15, for example the spawner's warm-up.
        Host.Frames(15);
        return chest;
    }

    // Opens the weapon wheel with the weapon button and picks a weapon, as the player does.
    public static void Choose(PlayerChest chest, string type, string weapon)
    {
        // Touches the middle of the weapon button for 1. Each label is then clicked and asserted,
        // with the label as the failure message.
        Rect zone = chest.leWeaponButton.touchZone;
        Input.QueueTouch(zone.center.x, zone.center.y, 1);
        Host.Frames(2);
        Xunit.Assert.True(GUI.Click(type), type);
        Host.Frames(2);
        Xunit.Assert.True(GUI.Click(weapon), weapon);
        // Sixty frames give the picked weapon time to come out before the test continues.
        Host.Frames(60);
    }

    // Holds a throwable over its second's rate, lets go, and touches again before the next is in hand.
    public static void HoldThenTouchAgainAtOnce()
    {
        // Holds for 60 and steps 61 frames, so the first touch has ended before the second, short
        // touch begins.
        Input.QueueTouch(600, 300, 60);
        Host.Frames(61);
        Input.QueueTouch(600, 300, 2);
        Host.Frames(20);
    }

    public static GameObject Spawn(GameObject prefab, float x)
    {
        // Placed at y 1 and z 0, the same height and depth as the player.
        return (GameObject)UnityEngine.Object.Instantiate(prefab, new Vector3(x, 1, 0), Quaternion.identity);
    }

    static GameObject Trigger(string name, Vector3 size, params Type[] components)
    {
        GameObject go = Obj(name, null, components);
        // The trigger box is added after the other components and sized as given. Shove uses 1,
        // and Explosion uses 6.
        BoxCollider box = (BoxCollider)go.AddComponent(typeof(BoxCollider));
        box.isTrigger = true;
        box.size = size;
        return go;
    }

    // Language, camera, pause menu, statistics, floor and throw dummy; time runs once the pause menu lets it.
    public static void Basics()
    {
        // The language pref is written before the Language object is created.
        PlayerPrefs.SetString("Language", "eng");
        Obj("Language", null, typeof(Language)).tag = "Language";
        GameObject camera = Obj("Main Camera", null, typeof(Camera));
        camera.tag = "MainCamera";
        camera.transform.position = new Vector3(0, 1, -10);
        GameObject menu = Obj("PauseMenu", null, typeof(AudioSource), typeof(PauseMenu));
        menu.tag = "PauseMenu";
        Get<PauseMenu>(menu).lePauseButton = Get<Joystick>(Obj("PauseButton", null, typeof(Joystick)));
        Obj("WeaponStats", null, typeof(WeaponStats)).tag = "WeaponStats";
        GameObject floor = Obj("Floor", null, typeof(BoxCollider));
        floor.tag = "Concrete";
        // Centred at -0.5 with a height of 1, so the floor's top is at y 0.
        floor.transform.position = new Vector3(0, -0.5f, 0);
        floor.transform.localScale = new Vector3(200, 1, 20);
        GameObject dummy = Obj("ThrowDummy", null);
        dummy.tag = "ThrowDummy";
        dummy.transform.position = new Vector3(6, 3, 0);
        PlayerPrefs.SetInt("GUISize", 3);
        // Bullet puts every bullet on layer 8, so bullets never collide with one another.
        Physics.IgnoreLayerCollision(8, 8, true);
    }

    public static GameObject Bullet(string name)
    {
        // Tagged BulletPistol, which the tests count. The pistol, AK, shotgun and teammate each
        // fire a prefab built here.
        GameObject bullet = Obj(name, null, typeof(Rigidbody), typeof(BoxCollider), typeof(AudioSource), typeof(PistolBullet));
        bullet.tag = "BulletPistol";
        bullet.layer = 8;
        bullet.transform.localScale = Vector3.one * 0.2f;
        Get<PistolBullet>(bullet).bloodParticles = Host.Prefab(Obj("Blood", null));
        Get<PistolBullet>(bullet).brickParticles = Host.Prefab(Obj("Bricks", null));
        return Host.Prefab(bullet);
    }

    // The rocket's explosion: a trigger tagged Explosion, its Fire pushing rigidbodies away.
    public static GameObject Explosion()
    {
        // Called once for the rocket and once for the grenade, so each gets its own explosion
        // prefab.
        GameObject explosion = Trigger("Explosion", Vector3.one * 6, typeof(Light), typeof(DissappearRightAfterLoadExp));
        explosion.tag = "Explosion";
        Obj("Fire", explosion.transform, typeof(ParticleEmitter), typeof(ExplosionForce));
        Obj("Smoke", explosion.transform, typeof(ParticleEmitter));
        return Host.Prefab(explosion);
    }

    // The player: root "Player" and its chest (tagged PlayerChest) with fists and every weapon.
    public static PlayerChest Player()
    {
        // The player stands at (0, 1, 0), and the chest's 0.5 offset puts it at y 1.5, the height
        // of the test walls.
        GameObject player = Obj("Player", null, typeof(CharacterController), typeof(SidescrollControl), typeof(PlayerHealth));
        player.tag = "Player";
        Get<PlayerHealth>(player).deathScreen = Host.Prefab(Obj("DeathScreen", null, typeof(DeathScreen)));
        player.transform.position = new Vector3(0, 1, 0);
        GameObject chestObject = Obj("Chest", player.transform, typeof(Animation), typeof(PlayerChest));
        chestObject.tag = "PlayerChest";
        chestObject.transform.localPosition = new Vector3(0, 0.5f, 0);
        PlayerChest chest = Get<PlayerChest>(chestObject);
        chest.dummy = Obj("Dummy", player.transform);
        // Aiming is added to the camera from Basics and follows the chest's dummy.
        RotateToTouch aim = (RotateToTouch)GameObject.Find("Main Camera").AddComponent(typeof(RotateToTouch));
        aim.fpc = chest.dummy;
        chest.raycastPosition = Obj("RaycastPosition", chestObject.transform).transform;
        chest.raycastPosition.localPosition = new Vector3(0, 0, 0.3f);
        chest.leWeaponButton = Get<Joystick>(Obj("WeaponButton", null, typeof(Joystick)));
        // The weapon button is a 100 by 50 zone at the screen's corner, and the ammo button sits
        // just left of it. The tests touch their centres.
        chest.leWeaponButton.touchZone = new Rect(Screen.width - 100, Screen.height - 50, 100, 50);
        chest.leAmmoButton = Get<Joystick>(Obj("AmmoButton", null, typeof(Joystick)));
        chest.leAmmoButton.touchZone = new Rect(Screen.width - 200, Screen.height - 50, 100, 50);
        chest.leAmmoText = Get<GUIText>(Obj("AmmoText", null, typeof(GUIText)));
        chest.windowSkin = new GUISkin();
        chest.blockArea = Host.Prefab(Obj("Block", null));
        chest.blockSpawn = Obj("BlockSpawn", chestObject.transform);
        GameObject fist = Host.Prefab(Obj("Fist", null));
        GameObject shove = Host.Prefab(Trigger("Shove", Vector3.one, typeof(AudioSource), typeof(Shove)));
        // Both fists share the same fist and shove prefabs.
        chest.rightFist = Hand("RightFist", chestObject.transform, fist, shove);
        chest.leftFist = Hand("LeftFist", chestObject.transform, fist, shove);

        // The pistol, AK and shotgun share these bullet, critical bullet and shell prefabs.
        GameObject bullet = Bullet("Bullet"), critical = Bullet("CriticalBullet"), shell = Host.Prefab(Obj("Shell", null));
        Pistol pistol = Get<Pistol>(Weapon("Pistol", chestObject, typeof(Pistol)));
        pistol.particle = bullet; pistol.criticalParticle = critical; pistol.shell = shell;
        // The chained assignment gives both clip fields the same prefab.
        pistol.pistolClip = pistol.uziClip = Host.Prefab(Obj("Clip", null));
        pistol.chest = chestObject;
        pistol.end = pistol.shellPos = Muzzle(pistol.gameObject);
        pistol.pistolLeft = Obj("PistolLeft", pistol.transform, typeof(MeshRenderer));
        pistol.pistolRight = Obj("PistolRight", pistol.transform, typeof(MeshRenderer));
        // The damage bounds in TouchTests, 25 to 37.5, come from this value.
        pistol.pistolDamage = 25;
        chest.weapPistol = pistol.gameObject;
        chest.heldWeapon = pistol.gameObject;
        // These weapons get no script, only the AudioSource and HeldWeapon tag from Weapon.
        chest.weapDesertEagle = Weapon("DesertEagle", chestObject);
        chest.weapRevolver = Weapon("Revolver", chestObject);
        chest.weapMagnum = Weapon("Magnum", chestObject);
        chest.weapUzi = Weapon("UZI", chestObject);
        HeavyHands ak = Get<HeavyHands>(Weapon("AK47", chestObject, typeof(HeavyHands)));
        ak.particle = bullet; ak.criticalParticle = critical; ak.shell = shell; ak.chest = chestObject; ak.player = player;
        // The AK's end is the muzzle's GameObject, while the other guns take its Transform. The
        // clip location and shell position are the AK itself.
        ak.end = Muzzle(ak.gameObject).gameObject; ak.clipLocation = ak.shellPos = ak.transform;
        ak.akClip = ak.maClip = ak.mgClip = ak.pistolClip = Host.Prefab(Obj("HeavyClip", null));
        ak.leftRenderer = Obj("AkLeft", ak.transform, typeof(MeshRenderer));
        ak.rightRenderer = Obj("AkRight", ak.transform, typeof(MeshRenderer));
        chest.weapAk = ak.gameObject;
        chest.weapMa = Weapon("M4A1", chestObject);
        chest.weapMg = Weapon("MG42", chestObject);
        Shotgun shotgun = Get<Shotgun>(Weapon("Shotgun", chestObject, typeof(Shotgun)));
        shotgun.particle = bullet; shotgun.criticalParticle = critical; shotgun.shell = shell; shotgun.chest = chestObject;
        shotgun.end = shotgun.shellPos = Muzzle(shotgun.gameObject);
        chest.weapShotgun = shotgun.gameObject;
        chest.weapAa = Weapon("AA12", chestObject);
        RocketLauncher launcher = Get<RocketLauncher>(Weapon("RocketLauncher", chestObject, typeof(RocketLauncher)));
        GameObject rocket = Obj("Rocket", null, typeof(Rigidbody), typeof(BoxCollider), typeof(Rocket));
        // Without gravity the rocket flies straight from the muzzle.
        rocket.rigidbody.useGravity = false;
        rocket.transform.localScale = Vector3.one * 0.3f;
        Get<Rocket>(rocket).explosion = Explosion();
        launcher.rocket = Host.Prefab(rocket);
        launcher.chest = chestObject;
        launcher.end = Muzzle(launcher.gameObject);
        chest.weapRocketLauncher = launcher.gameObject;
        Flame flame = Get<Flame>(Weapon("FlameThrower", chestObject, typeof(Flame)));
        // The flame's nozzle carries SetOnFire, while the laser's carries Dissolve.
        flame.end = Nozzle(flame.gameObject, typeof(SetOnFire));
        flame.chest = chestObject; flame.player = player;
        flame.leftRenderer = flame.rightRenderer = Obj("FlameRenderer", flame.transform, typeof(MeshRenderer));
        flame.clipLocation = flame.transform;
        flame.flameThrowerClip = Host.Prefab(Obj("FlameClip", null));
        chest.weapFlameThrower = flame.gameObject;
        Laser laser = Get<Laser>(Weapon("LaserBlaster", chestObject, typeof(Laser)));
        laser.end = Nozzle(laser.gameObject, typeof(Dissolve));
        laser.laserLine = Get<LaserLine>(Obj("LaserLine", laser.transform, typeof(ParticleEmitter), typeof(LaserLine)));
        laser.chest = chestObject; laser.player = player;
        laser.leftRenderer = laser.rightRenderer = Obj("LaserRenderer", laser.transform, typeof(MeshRenderer));
        laser.clipLocation = laser.transform;
        laser.laserBlasterClip = Host.Prefab(Obj("LaserClip", null));
        chest.weapLaserBlaster = laser.gameObject;
        GrenadeHand grenades = Get<GrenadeHand>(Weapon("Grenade", chestObject, typeof(GrenadeHand)));
        GameObject grenade = Throwable("Grenade", typeof(Grenade));
        Get<Grenade>(grenade).explosion = Explosion();
        Get<Grenade>(grenade).beepLight = Obj("BeepLight", grenade.transform, typeof(Light));
        // The grenade beeps at a rate of 1.
        Get<Grenade>(grenade).beepRate = 1;
        grenades.grenade = Host.Prefab(grenade);
        chest.weapGrenade = grenades.gameObject;
        MolotovHand molotovs = Get<MolotovHand>(Weapon("Molotov", chestObject, typeof(MolotovHand)));
        GameObject molotov = Throwable("Molotov", typeof(Molotov));
        // Throwable has already made the molotov's "Top" child, so the Burning emitter can be
        // attached under it.
        Obj("Burning", molotov.transform.Find("Top"), typeof(ParticleEmitter), typeof(Igniter));
        // The fire is not a trigger, unlike the explosion. Its FlameExplosion emitter does the
        // burning through SetOnFire.
        GameObject fire = Obj("FireExplosion", null, typeof(DissappearRightAfterLoadFlm));
        Obj("FlameExplosion", fire.transform, typeof(ParticleEmitter), typeof(SetOnFire));
        Get<Molotov>(molotov).explosion = Host.Prefab(fire);
        molotovs.molotov = Host.Prefab(molotov);
        chest.weapMolotov = molotovs.gameObject;
        return chest;
    }

    // Where a gun's shots leave it, clear of the player's own collider.
    static Transform Muzzle(GameObject weapon)
    {
        Transform muzzle = Obj("Muzzle", weapon.transform).transform;
        // The weapon already sits 0.8 along the chest's x, so the muzzle ends up 1.2 out.
        muzzle.localPosition = new Vector3(0.4f, 0, 0);
        return muzzle;
    }

    // The weapon's end, whose particles fly ahead and reach what they hit through the given script.
    static GameObject Nozzle(GameObject weapon, Type hit)
    {
        GameObject end = Obj("End", weapon.transform, typeof(ParticleEmitter), hit);
        end.transform.localPosition = new Vector3(0.4f, 0, 0);
        // The particles leave the end at 5 units per second along its local x.
        end.particleEmitter.localVelocity = new Vector3(5, 0, 0);
        return end;
    }

    // A grenade or molotov as its prefab is authored: held still, colliders off until thrown.
    static GameObject Throwable(string name, Type script)
    {
        GameObject thing = Obj(name, null, typeof(Rigidbody), typeof(BoxCollider), script);
        thing.transform.localScale = Vector3.one * 0.3f;
        thing.rigidbody.isKinematic = true;
        // Both colliders are off and the body is kinematic. The child is named "Pin" only for
        // "Grenade", and "Top" for anything else.
        thing.collider.enabled = false;
        GameObject part = Obj(name == "Grenade" ? "Pin" : "Top", thing.transform, typeof(BoxCollider));
        part.collider.enabled = false;
        return thing;
    }

    static GameObject Hand(string name, Transform chest, GameObject fist, GameObject shove)
    {
        // Each hand sits 0.8 along the chest's x, like the weapons.
        HandFist hand = Get<HandFist>(Obj(name, chest, typeof(HandFist)));
        hand.transform.localPosition = new Vector3(0.8f, 0, 0);
        hand.fist = fist;
        hand.shove = shove;
        return hand.gameObject;
    }

    static GameObject Weapon(string name, GameObject chest, params Type[] scripts)
    {
        // Every weapon gets an AudioSource and the HeldWeapon tag. Its scripts also go through
        // Host.Placeholders.
        GameObject weapon = Obj(name, chest.transform, typeof(AudioSource));
        weapon.tag = "HeldWeapon";
        weapon.transform.localPosition = new Vector3(0.8f, 0, 0);
        foreach (Type t in scripts) Host.Placeholders(weapon.AddComponent(t));
        return weapon;
    }

    // Burning/Flames1-3 and the limbs that the zombies and their ragdolls look up by path.
    static void Body(GameObject root, string spinePath)
    {
        GameObject burning = Obj("Burning", root.transform);
        // Flames1 to Flames3 are each an emitter with an Igniter. The tests read Flames1 on a
        // zombie and Flames2 on a ragdoll.
        for (int i = 1; i <= 3; i++) Obj("Flames" + i, burning.transform, typeof(ParticleEmitter), typeof(Igniter));
        Transform spine = root.transform;
        // Each segment of the path becomes a nested limb. For example, "Character/MiddleSpine"
        // gives Character, then MiddleSpine, then Chest under MiddleSpine.
        foreach (string part in spinePath.Split('/')) spine = Limb(part, spine);
        Transform chest = Limb("Chest", spine);
        // Only the arms and the head get ZombieKnockback. The elbows, hips and knees are plain
        // limbs.
        Limb("LeftElbow", Limb("LeftArm", chest, typeof(ZombieKnockback)));
        Limb("RightElbow", Limb("RightArm", chest, typeof(ZombieKnockback)));
        Limb("Head", chest, typeof(ZombieKnockback));
        Limb("LeftKnee", Limb("LeftHips", spine));
        Limb("RightKnee", Limb("RightHips", spine));
    }

    static Transform Limb(string name, Transform parent, params Type[] scripts)
    {
        GameObject limb = Obj(name, parent, typeof(Rigidbody));
        // Every limb is kinematic. Its scripts are added without Host.Placeholders.
        limb.rigidbody.isKinematic = true;
        foreach (Type t in scripts) limb.AddComponent(t);
        return limb.transform;
    }

    public static GameObject Ragdoll()
    {
        GameObject ragdoll = Obj("ZombieRagdoll", null, typeof(Rigidbody), typeof(BoxCollider), typeof(AudioSource), typeof(RagdollPerformance));
        Body(ragdoll, "MiddleSpine");
        Obj("Renderer", ragdoll.transform, typeof(MeshRenderer), typeof(PaintZombie));
        RagdollPerformance performance = Get<RagdollPerformance>(ragdoll);
        performance.disappear = Host.Prefab(Obj("Disappear", null));
        performance.dissolveParticles = Host.Prefab(Obj("DissolveParticles", null));
        // These paths exist only because Body ran first with "MiddleSpine".
        performance.knockHead = ragdoll.transform.Find("MiddleSpine/Chest/Head").gameObject;
        performance.knockArmLeft = ragdoll.transform.Find("MiddleSpine/Chest/LeftArm").gameObject;
        performance.knockArmRight = ragdoll.transform.Find("MiddleSpine/Chest/RightArm").gameObject;
        return Host.Prefab(ragdoll);
    }

    // A teammate: walks with a NavMeshAgent, aims with its rotation dummy, checks front and back, shoots from its chest.
    public static TeamAI Teammate()
    {
        GameObject team = Obj("Team", null, typeof(CharacterController), typeof(NavMeshAgent), typeof(Animation), typeof(TeamAI));
        ((NavMeshAgent)team.GetComponent(typeof(NavMeshAgent))).stoppingDistance = 1.5f;
        TeamAI ai = Get<TeamAI>(team);
        ai.rotationDummy = Obj("RotationDummy", team.transform, typeof(TeamDummyRotation));
        ai.chest = Obj("TeamChest", team.transform, typeof(AudioSource), typeof(TeamChest));
        TeamChest chest = Get<TeamChest>(ai.chest);
        chest.bullet = Bullet("TeamBullet");
        chest.end = Obj("End", ai.chest.transform).transform;
        chest.end.localPosition = new Vector3(0, 0.5f, 1);
        // The muzzle sits 0.5 up and 1 ahead of the chest, turned -90 degrees about y.
        chest.end.localRotation = Quaternion.Euler(0, -90, 0);
        GameObject front = Obj("Front", team.transform, typeof(TeamCheckFront));
        // Two triggers, 1.5 ahead and 1.5 behind, look for zombies on each side. Only the front
        // one is linked to the chest.
        front.transform.localPosition = new Vector3(0, 0, 1.5f);
        ((BoxCollider)front.AddComponent(typeof(BoxCollider))).isTrigger = true;
        Get<TeamCheckFront>(front).chest = ai.chest;
        GameObject back = Obj("Back", team.transform, typeof(TeamCheckBack));
        back.transform.localPosition = new Vector3(0, 0, -1.5f);
        ((BoxCollider)back.AddComponent(typeof(BoxCollider))).isTrigger = true;
        ai.teamRagdoll = Host.Prefab(Obj("TeamRagdoll", null, typeof(Rigidbody), typeof(BoxCollider)));
        return ai;
    }

    // The zombie spawner as a map places it: the three zombie prefabs and a spawn point at each side.
    public static ZombieSpawner Spawner()
    {
        ZombieSpawner spawner = Get<ZombieSpawner>(Obj("ZombieSpawner", null, typeof(ZombieSpawner)));
        spawner.normalZombie = Zombie("Zombie", typeof(NormalAI));
        spawner.fastZombie = Zombie("FastZombie", typeof(FastAI));
        spawner.heavyZombie = Zombie("HeavyZombie", typeof(HeavyAI));
        spawner.spawnPoints = new[] { Obj("SpawnLeft", null).transform, Obj("SpawnRight", null).transform };
        // The spawn points are 12 units either side of the player, at y 1.
        spawner.spawnPoints[0].position = new Vector3(-12, 1, 0);
        spawner.spawnPoints[1].position = new Vector3(12, 1, 0);
        return spawner;
    }

    // A zombie prefab: name Zombie, FastZombie or HeavyZombie, with its AI script.
    public static GameObject Zombie(string name, Type ai)
    {
        GameObject zombie = Obj(name, null, typeof(CharacterController), typeof(NavMeshAgent), typeof(Animation), typeof(AudioSource), ai);
        zombie.tag = "Zombie";
        ((NavMeshAgent)zombie.GetComponent(typeof(NavMeshAgent))).stoppingDistance = 0.9f;
        Body(zombie, "Character/MiddleSpine");
        // An empty child that the paradrop test reads through activeInHierarchy.
        Obj("Parachute", zombie.transform);
        Obj("Renderer", zombie.transform, typeof(MeshRenderer), typeof(PaintZombie));
        Scenes.ZombieClothes(zombie);
        GameObject chest = Obj("ZombieChest", zombie.transform, typeof(Animation), typeof(ZombieChest));
        GameObject fist = Obj("ZombieFist", null, typeof(Rigidbody), typeof(ZombieFist));
        fist.rigidbody.isKinematic = true;
        ((BoxCollider)fist.AddComponent(typeof(BoxCollider))).isTrigger = true;
        HandFist hand = Get<HandFist>(Obj("ZombieHand", chest.transform, typeof(HandFist)));
        // The hand sits 0.7 ahead and 0.5 up from the zombie chest. It swings a kinematic trigger
        // fist.
        hand.transform.localPosition = new Vector3(0, 0.5f, 0.7f);
        hand.fist = Host.Prefab(fist);
        Get<ZombieChest>(chest).hand = hand;
        // Only heavy zombies get an attack trigger, 0.8 ahead.
        if (ai == typeof(HeavyAI))
        {
            GameObject reach = Obj("AttackTrigger", zombie.transform, typeof(AttackTrigger));
            reach.transform.localPosition = new Vector3(0, 0, 0.8f);
            ((BoxCollider)reach.AddComponent(typeof(BoxCollider))).isTrigger = true;
        }
        GameObject limb = Host.Prefab(Obj("Limb", null));
        // Fills every public GameObject field of the AI that is still null. A name ending in
        // "Ragdoll" gets a new Ragdoll prefab. The field named "chest" gets the ZombieChest
        // object. Any other field gets the shared Limb prefab. Fields the script has already set
        // keep their value.
        foreach (System.Reflection.FieldInfo field in ai.GetFields())
            if (field.FieldType == typeof(GameObject) && field.GetValue(zombie.GetComponent(ai)) == null)
                field.SetValue(zombie.GetComponent(ai), field.Name.EndsWith("Ragdoll") ? Ragdoll() : field.Name == "chest" ? chest : limb);
        return Host.Prefab(zombie);
    }
}
