/*
 * On Start, sets the attached Rigidbody2D's horizontal velocity to 40 and keeps its vertical
 * velocity. After that, only physics moves the body.
 */
using UnityEngine;

public class Empujeprimeroajugador : MonoBehaviour
{
    Rigidbody2D RB;
    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
        RB.velocity = new Vector2(40, RB.velocity.y);
    }

    void Update()
    {
        
    }
}
