// Replacement for the Unity Standard Assets (Mobile) SidescrollControl script: only what src/ calls.
using UnityEngine;

public class SidescrollControl : MonoBehaviour
{
    public bool jump;
    public Vector3 velocity;
    public float jumpSpeed = 8;

    public virtual void Update()
    {
        CharacterController character = (CharacterController)GetComponent(typeof(CharacterController));
        if (character.isGrounded && jump) velocity.y = jumpSpeed;
        jump = false;
        velocity += Physics.gravity * Time.deltaTime;
        character.Move(velocity * Time.deltaTime);
        // Landed: the fall and any push end.
        if (character.isGrounded && velocity.y < 0) velocity = Vector3.zero;
    }
}
