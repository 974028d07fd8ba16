/*
 * Sets the attached Rigidbody2D's velocity to (10, 0) every frame. This keeps it moving right at a
 * steady speed and cancels any vertical velocity from gravity.
 */
using UnityEngine;

public class desvolan : MonoBehaviour
{
    Rigidbody2D RB;
    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        RB.velocity = new Vector2(10, 0);
    }
}
