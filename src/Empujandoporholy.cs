/*
 * When a "Character" enters, sets the horizontal velocity of the first tagged Character to 70 away
 * from this body and keeps its vertical velocity. This is one shove per entry, not a push on every
 * physics step.
 */
using UnityEngine;

public class Empujandoporholy : MonoBehaviour {
    private Rigidbody2D RB;
    private GameObject Jugador;
    private Rigidbody2D JugadorRB;
    private float velocidaddeempuje;
    // Use this for initialization
    void Start () {
        RB = GetComponent<Rigidbody2D>();
        velocidaddeempuje = 70;
    }

    void OnTriggerEnter2D(Collider2D O)
    {
        if(O.gameObject.tag == "Character")
        {
            Jugador = GameObject.FindGameObjectWithTag("Character");
            JugadorRB = Jugador.GetComponent<Rigidbody2D>();

            if (RB.position.x < Jugador.transform.position.x)
            {
                JugadorRB.velocity = new Vector2(velocidaddeempuje, JugadorRB.velocity.y);
            }
            // When the x positions are equal, neither branch runs and no shove happens.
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
