/*
 * Hurts and shoves the player when the player's collider enters this object's trigger. It looks
 * the player up by the "Character" tag, takes one point from VidaPersonaje.Vida, and sets the
 * player's horizontal velocity to 70 pointing away from this body while keeping its vertical
 * velocity.
 */
using UnityEngine;

public class DañoajugadorZhielo : MonoBehaviour
{
    private Rigidbody2D RB;
    private GameObject Jugador;
    private Rigidbody2D JugadorRB;
    private float velocidaddeempuje;
    // Start is called before the first frame update
    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
        velocidaddeempuje = 70;
    }
    //Da;ar al jugador empujandolo
    private void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag =="Character")
        {
            Jugador = GameObject.FindGameObjectWithTag("Character");
            VidaPersonaje VP = Jugador.GetComponent<VidaPersonaje>();
            VP.Vida--;
            JugadorRB = Jugador.GetComponent<Rigidbody2D>();
            // If both x positions are exactly equal, neither branch runs, so the hit still costs
            // life but gives no push.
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
