using UnityEngine;

// The zombie model on the menu's preview spot: reloads as the player's does, its own paint scripts reading the zombie choices.
[System.Serializable]
public class PreviewZombie : PreviewPlayer {
}
