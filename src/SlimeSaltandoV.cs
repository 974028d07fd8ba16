/*
 * Moves a slime toward the player "Conde" in two-second hops. At the start of each cycle it leaps
 * toward the player at 20 across and 20 up with a facing animation. About one second in it stops
 * and plays "Base", and after two seconds the cycle restarts. Each weapon hit costs one life and
 * knocks it away from the player with the same upward speed.
 */
using UnityEngine;

public class SlimeSaltandoV : MonoBehaviour
{
    private Rigidbody2D RB;
    private float ContadorCaminar;
    private float VelocidadenX;
    private Animator AN;
    private float VelocidadenY;
    private GameObject Jugador;
    private float Vida;
    // Start is called before the first frame update
    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
        VelocidadenX = 20;
        AN = GetComponent<Animator>();
        VelocidadenY = 20;
        Jugador = GameObject.Find("Conde");
        // One to three hits kill it, depending on the draw.
        Vida = Random.Range(1f, 3f);
    }
    private void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag =="Arma")
        {
            Vida--;
            // The knockback is the reverse of the hop direction, away from the player.
            if (Jugador.transform.position.x > RB.position.x)
            {
                RB.velocity = new Vector2(-VelocidadenX, VelocidadenY);
            }
            if (Jugador.transform.position.x < RB.position.x)
            {
                RB.velocity = new Vector2(VelocidadenX, VelocidadenY);
            }
        }
    }
    // Update is called once per frame
    void Update()
    {
        if(Vida <= 0)
        {
            Destroy(gameObject);
        }
        ContadorCaminar += 1f * Time.deltaTime;
        // The counter is incremented before this check, so a frame lasting 0.1 seconds or more
        // right after a reset skips that cycle's hop.
        if(ContadorCaminar <0.1f)
        {
            if (Jugador.transform.position.x > RB.position.x)
            {
                RB.velocity = new Vector2(VelocidadenX, VelocidadenY);
                AN.Play("Saltando");
            }
            if (Jugador.transform.position.x < RB.position.x)
            {
                RB.velocity = new Vector2(-VelocidadenX, VelocidadenY);
                AN.Play("SaltandoD");
            }
            // Jumping the counter to 0.2 makes the hop fire once per cycle instead of every frame
            // below 0.1.
            ContadorCaminar = 0.2f;
        }
        if(ContadorCaminar > 1 && ContadorCaminar < 1.1f)
        {
            RB.velocity = new Vector2(0, 0);
            AN.Play("Base");
            // Likewise, setting 1.1 ends the stop window so "Base" is played only once.
            ContadorCaminar = 1.1f;
        }
        if(ContadorCaminar > 2)
        {
            // Trace: 0 leads to a hop and becomes 0.2, climbs past 1 to a stop and becomes 1.1,
            // then passes 2 and goes back to 0.
            ContadorCaminar = 0;
        }
    }
}
