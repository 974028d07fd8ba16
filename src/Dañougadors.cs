/*
 * While the player stays inside this trigger, each physics step takes one point from the player's
 * VidaPersonaje.Vida and sets the player's x velocity to 70 away from this body, keeping its y
 * velocity.
 */
using UnityEngine;

public class Dañougadors : MonoBehaviour
{
    Rigidbody2D RB;
    GameObject Jugador;
    Rigidbody2D JugadorRB;
    float velocidaddeempuje;
    void Start()
    {
        RB=GetComponent<Rigidbody2D>();
        velocidaddeempuje=70;
    }
    private void OnTriggerStay2D(Collider2D O) {
        if(O.gameObject.tag=="Character") {
            Jugador=GameObject.FindGameObjectWithTag("Character");
            VidaPersonaje V=Jugador.GetComponent<VidaPersonaje>();
            V.Vida=V.Vida-1;
            JugadorRB=Jugador.GetComponent<Rigidbody2D>();
            // This body's Rigidbody2D x is compared with the player's transform x; when they are
            // equal neither branch runs, so no push is applied.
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
