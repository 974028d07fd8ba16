/*
 * Drives a heavy block with 500 life that creeps right in steps. Its x speed is drawn from 0.09 to
 * 0.5, and it moves for the first second of every two-second cycle, then stands still. A player
 * entering its trigger loses one life and is shoved 45 units away. Each weapon leaving its trigger
 * costs it one life.
 */
using UnityEngine;

public class Macizo : MonoBehaviour
{
    public float Vida;
    private float VelocidadenX;
    private Rigidbody2D RB;
    private float Contador;
    private GameObject Jugador;
    private Rigidbody2D JugadorRB;
    private float velocidaddeempuje;
    // Start is called before the first frame update
    void Start()
    {
        Vida = 500;
        // This speed is only applied during the first second of each cycle.
        VelocidadenX = Random.Range(0.09f, 0.5f);
        RB = GetComponent<Rigidbody2D>();
        velocidaddeempuje = 45;
    }
    //Quitando vida a jugador
    private void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {
            // The damage and push go to the object named "Conde", not to the collider that
            // entered.
            Jugador = GameObject.Find("Conde");
            VidaPersonaje VP = Jugador.GetComponent<VidaPersonaje>();
            VP.Vida--;
            //Empujando al juagdor
            JugadorRB = Jugador.GetComponent<Rigidbody2D>();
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
    //Vida
    private void OnTriggerExit2D(Collider2D O)
    {
        if (O.gameObject.tag == "Arma")
        {
            // Counting on exit rather than entry means a weapon costs one life per pass through
            // the trigger.
            Vida--;
        }
    }


    //Caminar para ambito de puzle
    // Update is called once per frame
    void Update()
    {
        Contador += 1f * Time.deltaTime;
        // Trace: Contador runs from 0 to 1 while moving, stays stopped while above 1, and goes
        // back to 0 once it passes 2.
        if (Contador <= 1)
        {
            RB.velocity = new Vector2(VelocidadenX, 0);
        }
        if (Contador > 1)
        {
            RB.velocity = new Vector2(0, 0);
        }
        if (Contador > 2)
        {
            Contador = 0;
        }
        //Vida 
        if (Vida <= 0)
        {
            // Moving it to y = 1000 takes it out of the play area during the half second before
            // destruction.
            transform.position = new Vector2(RB.position.x, 1000);
            Destroy(gameObject,0.5f);
        }
    }
}
