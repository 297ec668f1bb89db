/*
 * Moves a character forward while W is held, gaining speed each frame up to the cap, then coasting
 * down.
 */
using UnityEngine;

public class PlayerMovementScript : MonoBehaviour
{

    public CharacterController controller;

    public float speed = 12f;
    public float gravity = -9.81f;
    public float slowdownCoefficient;
    public float groundDistance = 0.4f;

    public Transform groundCheck;
    public LayerMask groundMask;

    Vector3 velocity;
    bool isGrounded;
    float currentSpeed;

    // Update is called once per frame
    void Update()
    {
        Vector3 forward = transform.TransformDirection(Vector3.forward);
        if (Input.GetKey(KeyCode.W))
        {
            currentSpeed = Mathf.Clamp(currentSpeed + 0.5f, 0f, speed);
        }
        else if(currentSpeed > 0)
        {
            // Removes 0.5% of the speed each frame, e.g. 12 drops to 11.94, so it decays toward
            // zero without reaching it.
            currentSpeed -= 0.005f * currentSpeed;
        }

        controller.SimpleMove(forward * currentSpeed);
    }
}
