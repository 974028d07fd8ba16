/*
 * While the player stays inside this trigger, removes 0.1 from VidaPersonaje.Vida and sets the
 * player's x velocity to 100 away from this body, keeping its y velocity.
 */
using UnityEngine;

public class QuitarVidaaljugadorporlobo : MonoBehaviour
{
    Rigidbody2D RB;
    GameObject Jugador;
    Rigidbody2D JugadorRB;
    float velocidaddeempuje;
    void Start()
    {
        RB=GetComponent<Rigidbody2D>();
        velocidaddeempuje=100;
    }
    /// <summary>
    /// OnTriggerStay2D fires every physics step while contact lasts, so damage grows with time
    /// inside: at the default 50 steps per second, one second costs 5 points.
    /// </summary>
    private void OnTriggerStay2D(Collider2D O) {
        if(O.gameObject.tag=="Character") {
            Jugador=GameObject.FindGameObjectWithTag("Character");
            VidaPersonaje V=Jugador.GetComponent<VidaPersonaje>();
            V.Vida=V.Vida-0.1f;
            Jugador=GameObject.FindGameObjectWithTag("Character");
            JugadorRB=Jugador.GetComponent<Rigidbody2D>();
             // At equal x neither branch runs, so the player is not pushed.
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
