/*
 * Hurts and shoves the player on a physical collision rather than a trigger. It takes one point
 * from the VidaPersonaje on the object tagged "Character" and sets that player's x velocity to 20
 * away from this body, keeping its y velocity.
 */
using UnityEngine;

public class Dañotictac : MonoBehaviour
{
    private Rigidbody2D RB;
    private GameObject Jugador;
    private Rigidbody2D JugadorRB;
    private float velocidaddeempuje;
    // Start is called before the first frame update
    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
        velocidaddeempuje = 20;
    }
    //Quitando vida y empujando
    private void OnCollisionEnter2D(Collision2D O)
    {
        if(O.gameObject.tag == "Character")
        {
            Jugador = GameObject.FindGameObjectWithTag("Character");
            VidaPersonaje VP = Jugador.GetComponent<VidaPersonaje>();
            VP.Vida--;
            Jugador = GameObject.FindGameObjectWithTag("Character");
            JugadorRB = Jugador.GetComponent<Rigidbody2D>();
            // Example: with this body at x = 3 and the player at x = 5, the player's x velocity
            // becomes 20 and is pushed right.
            if (RB.position.x < Jugador.transform.position.x)
            {
                JugadorRB.velocity = new Vector2(velocidaddeempuje, JugadorRB.velocity.y);
            }
            if (RB.position.x > Jugador.transform.position.x)
            {
                JugadorRB.velocity = new Vector2(-velocidaddeempuje, JugadorRB.velocity.y);
            }
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
