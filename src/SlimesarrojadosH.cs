/*
 * Projectile that starts at a random height between -2 and 7, moves right at a random 10–30 units
 * per second and is scheduled for removal ten seconds later. Touching the player costs one Vida
 * and sets the player's x velocity to 30 away from the projectile.
 */
using UnityEngine;

public class SlimesarrojadosH : MonoBehaviour
{
    Rigidbody2D RB;
    float VelocidadenX;
    GameObject Jugador;
    Rigidbody2D JugadorRB;
    float velocidaddeempuje;
    float PosicionaleatoriaenY;
    void Start()
    {
        RB=GetComponent<Rigidbody2D>();
        VelocidadenX=Random.Range(10f,30f);
        velocidaddeempuje=30;
        PosicionaleatoriaenY=Random.Range(-2f,7f);
        // Setting the position in Start replaces the spawn height with the random one and keeps
        // the spawn x.
        RB.position=new Vector2(RB.position.x,PosicionaleatoriaenY);
    }
    private void OnTriggerEnter2D(Collider2D O) {
        if(O.gameObject.tag=="Character") {
            Jugador=GameObject.Find("Conde");
            VidaPersonaje V=Jugador.GetComponent<VidaPersonaje>();
            V.Vida=V.Vida-1;
            JugadorRB=Jugador.GetComponent<Rigidbody2D>();
            // At equal x neither branch runs, so the player takes damage but no push.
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
        // Only x is overwritten each frame, so forces acting on y still change the vertical
        // velocity.
        RB.velocity=new Vector2(VelocidadenX,RB.velocity.y);
        Destroy(gameObject,10f);
    }
}
