/*
 * When a "Character" enters, sets VelocidadenX to 0, AlzadoI to true and PresionadoI to false on
 * the NMC component of the first tagged Character. It then throws that object 300 units per second
 * horizontally away from this body, keeping its vertical velocity.
 */
using UnityEngine;

public class EmpujarfuertepoHoly : MonoBehaviour {
    private Rigidbody2D RB;
    private GameObject Jugador;
    private Rigidbody2D JugadorRB;
    private float velocidaddeempuje;
    // Use this for initialization
    void Start () {
        RB = GetComponent<Rigidbody2D>();
        velocidaddeempuje = 300;
    }

    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {
            Jugador = GameObject.FindGameObjectWithTag("Character");
            NMC N = Jugador.GetComponent<NMC>();
            // These NMC fields are overwritten on every entry, whichever side the player is on and
            // even when the x positions match.
            N.VelocidadenX = 0;
            N.AlzadoI = true;
            N.PresionadoI = false;
            JugadorRB = Jugador.GetComponent<Rigidbody2D>();
            if(RB.position.x < Jugador.transform.position.x)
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
    void Update () {
		
	}
}
