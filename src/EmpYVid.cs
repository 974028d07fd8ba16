/*
 * Each time the player enters this trigger, subtracts one from VidaPersonaje.Vida and sets the
 * player's x velocity to 60 pointing away from this body, leaving y velocity untouched.
 */
using UnityEngine;

public class EmpYVid : MonoBehaviour
{
    Rigidbody2D RB;
    GameObject Jugador;
    Rigidbody2D JugadorRB;
    float velocidaddeempuje;

    void Start()
    {
        RB=GetComponent<Rigidbody2D>();
        velocidaddeempuje=60;
    }
    private void OnTriggerEnter2D(Collider2D O) {
        if(O.gameObject.tag=="Character") {
            Jugador=GameObject.FindGameObjectWithTag("Character");
            VidaPersonaje V=Jugador.GetComponent<VidaPersonaje>();
            V.Vida=V.Vida-1;
            JugadorRB=Jugador.GetComponent<Rigidbody2D>();
            // This body's Rigidbody2D x is compared with the player's transform x; at equal x
            // neither branch runs and no push happens.
            if(RB.position.x<Jugador.transform.position.x) {
            JugadorRB.velocity=new Vector2(velocidaddeempuje,JugadorRB.velocity.y);
            }
            if(RB.position.x>Jugador.transform.position.x) {
            JugadorRB.velocity=new Vector2(-velocidaddeempuje,JugadorRB.velocity.y);
            }
        }
    }

    void Update()
    {
        
    }
}
