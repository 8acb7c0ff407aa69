/*
 * Builds, in code, the objects that the main menu and loading scenes hand to the game's scripts,
 * and registers those two builders with Host, along with an empty builder for each map name. Make
 * creates a tagged object and passes every component it adds to Host.Placeholders. Child wraps
 * Make to leave the result untagged under a parent. MainMenu wires the camera's MenuScreen to a
 * row of map dots and to two preview rigs, whose models come from PlayerModel and ZombieClothes
 * through Host.Prefab. Both scene builders first create a Language object.
 */
using System;
using UnityEngine;

// What the host must place for the scripts: the objects, tags and public fields that the
// scenes would hold, with blank placeholder textures and clips. The maps stay empty.
public static class Scenes
{
    /// <summary>
    /// The first six Dots entries are these names with "Dot " in front; Dots adds three more that
    /// have no entry here.
    /// </summary>
    public static readonly string[] Maps = { "Tutorial", "Suburb", "Roofs", "Street", "The Mansion", "Metro" };
    // The hats and hair styles of the player window, as it saves them in "Head Wear".
    static readonly string[] HeadWear = { "Cap", "CowboyHat", "Cylinder", "ModernSoldierHelmet", "SoldierHelmet", "RoofCap", "RoofCapBackwards", "Russian", "Santa",
        "SimpleHat", "DiversHelmet", "MotorcycleHelmet", "OldPilotHat", "RiotHelmet", "SpaceHelmet", "ShortHair", "StraightHair", "LongCurlyHair", "LongStraightHair" };
    public static readonly string[] Dots = { "Dot Tutorial", "Dot Suburb", "Dot Roofs", "Dot Street", "Dot The Mansion", "Dot Metro", "Dot Canals", "Dot Building", "Dot Two Buildings" };

    public static void Register()
    {
        Host.RegisterScene("MainMenu", MainMenu);
        Host.RegisterScene("LoadingScreen", LoadingScreen);
        // The lambda does nothing, so these map scenes get no objects from this class.
        foreach (string map in Maps) Host.RegisterScene(map, () => { });
    }

    /// <summary>
    /// Unity throws when a tag the project has not defined is assigned, so every tag passed in must
    /// already exist, including "Language" and each of the nine dot names. With no component types,
    /// the object has only its Transform.
    /// </summary>
    public static GameObject Make(string name, string tag, params Type[] components)
    {
        GameObject go = new GameObject(name);
        go.tag = tag;
        foreach (Type t in components) Host.Placeholders(go.AddComponent(t));
        return go;
    }

    static GameObject Child(GameObject parent, string name, params Type[] components)
    {
        GameObject go = Make(name, "Untagged", components);
        // Setting transform.parent keeps the child's world position, so a child made at the origin
        // stays there instead of following a parent that was already moved.
        go.transform.parent = parent.transform;
        return go;
    }

    static void Language() { Make("Language", "Language", typeof(Language)); }

    static void MainMenu()
    {
        Language();
        GameObject camera = Make("Main Camera", "MainCamera", typeof(Camera), typeof(AudioSource), typeof(Animation), typeof(MenuScreen));
        // Unity cameras look along +z, so z = -10 puts the dots at z = 0 ten units in front of the
        // camera.
        camera.transform.position = new Vector3(0, 0, -10);
        MenuScreen menu = (MenuScreen)camera.GetComponent(typeof(MenuScreen));
        menu.windowSkin = new GUISkin();
        for (int i = 0; i < Dots.Length; i++)
            Make(Dots[i], Dots[i], typeof(BoxCollider)).transform.position = new Vector3(-6 + i * 1.5f, 0, 0);
        menu.previewPlayer = (PreviewPlayer)Make("Player Preview", "Untagged", typeof(PreviewPlayer)).GetComponent(typeof(PreviewPlayer));
        // y = -100 keeps the preview well below the dot row; the zombie preview sits ten units to
        // its right at the same height.
        menu.previewPlayer.transform.position = new Vector3(0, -100, 0);
        menu.previewPlayer.model = PlayerModel();
        menu.previewZombie = (PreviewZombie)Make("Zombie Preview", "Untagged", typeof(PreviewZombie)).GetComponent(typeof(PreviewZombie));
        menu.previewZombie.transform.position = new Vector3(10, -100, 0);
        GameObject zombie = Make("Zombie Model", "Untagged");
        Child(zombie, "Renderer", typeof(MeshRenderer), typeof(PaintZombie));
        ZombieClothes(zombie);
        // The bare "Zombie Model" holds the painted renderer and the clothes as children before
        // Host.Prefab turns it into the preview's model.
        menu.previewZombie.model = Host.Prefab(zombie);
    }

    // The clothes that a zombie prefab holds: chest with sleeves, two legs and two shoes, each with the piece it may drop.
    public static void ZombieClothes(GameObject zombie)
    {
        PaintZombieChest clothes = (PaintZombieChest)Child(zombie, "Clothes", typeof(MeshRenderer), typeof(PaintZombieChest)).GetComponent(typeof(PaintZombieChest));
        clothes.upperBody = Child(clothes.gameObject, "UpperBody", typeof(MeshRenderer));
        clothes.sleeveHighR = Child(clothes.gameObject, "SleeveHighR", typeof(MeshRenderer));
        clothes.sleeveLowR = Child(clothes.gameObject, "SleeveLowR", typeof(MeshRenderer));
        clothes.sleeveHighL = Child(clothes.gameObject, "SleeveHighL", typeof(MeshRenderer));
        clothes.sleeveLowL = Child(clothes.gameObject, "SleeveLowL", typeof(MeshRenderer));
        PaintZombieLegsRolls legs = (PaintZombieLegsRolls)Child(zombie, "Legs", typeof(PaintZombieLegsRolls)).GetComponent(typeof(PaintZombieLegsRolls));
        legs.leg1 = Piece(legs.gameObject, "LegL", typeof(PaintZombieLegs));
        legs.leg2 = Piece(legs.gameObject, "LegR", typeof(PaintZombieLegs));
        PaintZombieFeetRolls feet = (PaintZombieFeetRolls)Child(zombie, "Feet", typeof(PaintZombieFeetRolls)).GetComponent(typeof(PaintZombieFeetRolls));
        feet.shoe1 = Piece(feet.gameObject, "ShoeL", typeof(PaintZombieFeet));
        feet.shoe2 = Piece(feet.gameObject, "ShoeR", typeof(PaintZombieFeet));
    }

    // A leg or shoe: painted by its script, with the lower or upper part that it may drop.
    static GameObject Piece(GameObject parent, string name, Type paint)
    {
        GameObject piece = Child(parent, name, typeof(MeshRenderer), paint);
        // Legs get a "Down" child and shoes an "Up" child, so "LegL" yields "LegLDown" and "ShoeR"
        // yields "ShoeRUp". Any paint type other than PaintZombieLegs takes the shoe branch, so
        // paint must be PaintZombieLegs or PaintZombieFeet, or the cast throws.
        GameObject part = Child(piece, name + (paint == typeof(PaintZombieLegs) ? "Down" : "Up"), typeof(MeshRenderer));
        if (paint == typeof(PaintZombieLegs)) ((PaintZombieLegs)piece.GetComponent(paint)).down = part;
        else ((PaintZombieFeet)piece.GetComponent(paint)).up = part;
        return piece;
    }

    static GameObject PlayerModel()
    {
        GameObject body = Make("Player Model", "Untagged", typeof(MeshRenderer), typeof(PaintPlayer));
        PaintChest chest = (PaintChest)Child(body, "Chest", typeof(MeshRenderer), typeof(PaintChest)).GetComponent(typeof(PaintChest));
        chest.upperBody = Child(chest.gameObject, "Upper Body", typeof(MeshRenderer));
        chest.sleeveHighR = Child(chest.gameObject, "Sleeve High R", typeof(MeshRenderer));
        chest.sleeveLowR = Child(chest.gameObject, "Sleeve Low R", typeof(MeshRenderer));
        chest.sleeveHighL = Child(chest.gameObject, "Sleeve High L", typeof(MeshRenderer));
        chest.sleeveLowL = Child(chest.gameObject, "Sleeve Low L", typeof(MeshRenderer));
        PaintLegs legs = (PaintLegs)Child(body, "Legs", typeof(MeshRenderer), typeof(PaintLegs)).GetComponent(typeof(PaintLegs));
        legs.down = Child(legs.gameObject, "Legs Down", typeof(MeshRenderer));
        PaintFeet feet = (PaintFeet)Child(body, "Feet", typeof(MeshRenderer), typeof(PaintFeet)).GetComponent(typeof(PaintFeet));
        feet.up = Child(feet.gameObject, "Feet Up", typeof(MeshRenderer));
        GameObject head = Child(body, "Head", typeof(PaintHead));
        // This adds one MeshRenderer child per HeadWear entry, nineteen in all; Head itself
        // carries only PaintHead.
        foreach (string wear in HeadWear) Child(head, wear, typeof(MeshRenderer));
        return Host.Prefab(body);
    }

    static void LoadingScreen()
    {
        // Each scene creates its own Language object before anything else.
        Language();
        Make("Loading", "Untagged", typeof(MeshRenderer), typeof(LoadingMap));
        Make("Loading Text", "Untagged", typeof(MeshRenderer), typeof(TextMesh), typeof(LoadingScreenText));
    }
}
