/*
 * While a "Character" stays in this trigger, each physics step removes 0.5 from that object's
 * VidaPersonaje. It also sets the object's horizontal velocity to 100 away from this body, keeping
 * its vertical velocity.
 */
using UnityEngine;

public class DañoAlCondeCat : MonoBehaviour {
    private Rigidbody2D RB;
    private GameObject Jugador;
    private Rigidbody2D JugadorRB;
    private float velocidaddeempuje;
    // Use this for initialization
    void Start () {
        RB = GetComponent<Rigidbody2D>();
        velocidaddeempuje = 100;
    }
	
    void OnTriggerStay2D(Collider2D O)
    {
        if(O.gameObject.tag == "Character")
        {
            // Damage and push go to the first object found with the "Character" tag, which is
            // looked up again rather than taken from the collider O.
            Jugador = GameObject.FindGameObjectWithTag("Character");
            VidaPersonaje Vida = Jugador.GetComponent<VidaPersonaje>();
            Vida.Vida -= 0.5f;
            Jugador = GameObject.FindGameObjectWithTag("Character");
            JugadorRB = Jugador.GetComponent<Rigidbody2D>();
            // Jugador 
            if (RB.position.x < Jugador.transform.position.x)
            {
                JugadorRB.velocity = new Vector2(velocidaddeempuje, JugadorRB.velocity.y);
            }
            // When the x positions are equal, neither branch runs and no push is applied.
            if (RB.position.x > Jugador.transform.position.x)
            {
                JugadorRB.velocity = new Vector2(-velocidaddeempuje, JugadorRB.velocity.y);


            }
        }
    }

    // Update is called once per frame
    void Update () {
		
	}
}
