using UnityEngine;

// The zombie's chest: while the player stands in front (PlayerInfront), it swings and has
// the zombie's hand strike, one swing at a time, at the zombie's own attack speed.
[System.Serializable]
public class ZombieChest : MonoBehaviour
{
    public HandFist hand;
    public float attackSpeed = 1;

    public virtual void Start()
    {
        animation["ZombieAttack"].wrapMode = WrapMode.Once;
    }

    public virtual void PlayerInfront()
    {
        if (!animation["ZombieAttack"].enabled)
        {
            animation["ZombieAttack"].speed = attackSpeed;
            animation.Play("ZombieAttack");
            hand.HandAttack();
        }
    }
}
