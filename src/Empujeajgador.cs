/*
 * Shoves the player away when the player enters this object's trigger, without damage. The
 * player's x velocity becomes 40 in the direction away from this body, and its vertical speed is
 * untouched.
 */
using UnityEngine;

public class Empujeajgador : MonoBehaviour
{
    private Rigidbody2D RB;
    private GameObject Jugador;
    private Rigidbody2D JugadorRB;
    private float velocidaddeempuje;
    // Start is called before the first frame update
    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
        velocidaddeempuje = 40;
    }
    private void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {
            Jugador = GameObject.FindGameObjectWithTag("Character");
            JugadorRB = Jugador.GetComponent<Rigidbody2D>();
            // Example: body at x = 10 and player at x = 4 takes the second branch, giving the
            // player an x velocity of -40.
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
