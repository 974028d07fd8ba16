/*
 * Moves the whip, once created, to a random x between -100 and 50, keeping its y. When a
 * "Character" enters, it takes one Vida from the VidaPersonaje on "Conde" and throws that object
 * at 60 horizontally away from the whip. Update asks for the whip to be destroyed after 3 seconds.
 */
using UnityEngine;

public class LatigoZ : MonoBehaviour {
    private Rigidbody2D RB;
    private GameObject Jugador;
    private Rigidbody2D JugadorRB;
    private float velocidaddeempuje;
    private float ValoraleatorioenX;
    // Use this for initialization
    void Start () {
        velocidaddeempuje = 60;
        RB = GetComponent<Rigidbody2D>();
        ValoraleatorioenX = Random.Range(-100f, 50f);
        RB.position = new Vector2(ValoraleatorioenX,RB.position.y);
    }
    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {
            // Damage and push go to the object named "Conde", found by name rather than taken from
            // the entering collider.
            Jugador = GameObject.Find("Conde");
            VidaPersonaje vidapersonaje = Jugador.GetComponent<VidaPersonaje>();
            vidapersonaje.Vida--;
            JugadorRB = Jugador.GetComponent<Rigidbody2D>();
            // Jugador 
            if (RB.position.x < Jugador.transform.position.x)
            {
                JugadorRB.velocity = new Vector2(velocidaddeempuje, JugadorRB.velocity.y);
            }
            // When the x positions are equal, no push is applied.
            if (RB.position.x > Jugador.transform.position.x)
            {
                JugadorRB.velocity = new Vector2(-velocidaddeempuje, JugadorRB.velocity.y);


            }
        }
    }
    // Update is called once per frame
    void Update () {
        Destroy(gameObject, 3);
	}
}
