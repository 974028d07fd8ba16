/*
 * Drives a zombie with 5 to 20 life that chases the player in two-second cycles. For the first
 * second it walks toward the player tagged "Character" at a random speed from 1 to 31. After that,
 * rightward speed bleeds off, and the cycle restarts past 2 seconds. While a weapon overlaps it,
 * it backs away from the player instead. When Siendoempujado is set, which ZomEmpuje does while it
 * touches a barrier, it moves away from "Barrera1_1" and latches Empujado. From then on its
 * velocity is zeroed every frame.
 */
using UnityEngine;

public class ZombieUno : MonoBehaviour
{
    private float Vida;
    /// <summary>
    /// Set by a weapon's trigger entry and consumed once in Update, so several entries between two
    /// frames cost one life.
    /// </summary>
    private bool DisminuirVida;
    private Rigidbody2D RB;
    private float Caminar;
    private GameObject Jugador;
    private float VelocidadenX;
    private float DesasceleraciónenX;
    private float Tiempodecaminata;
    private Animator AN;
    private bool Siendoatacado;
    public bool Siendoempujado;
    /// <summary>
    /// This class never clears Empujado, so once it is set the zombie is held still.
    /// </summary>
    public bool Empujado;
    private GameObject Barrera; 
    // Start is called before the first frame update
    void Start()
    {
        Vida = Random.Range(5f, 20f);
        RB = GetComponent<Rigidbody2D>();
        Jugador = GameObject.FindGameObjectWithTag("Character");
        VelocidadenX = Random.Range(1, 31f);
        Tiempodecaminata = 1;
        AN = GetComponent<Animator>();
        Siendoatacado = false;
        Siendoempujado = false;
        // The push direction is measured against this one named object, whichever barrier it
        // actually touched.
        Barrera = GameObject.Find("Barrera1_1");
        Empujado = false;
    }
    //Dsminuyendo vida
    void OnTriggerEnter2D(Collider2D O)
    {
        if(O.gameObject.tag == "Arma")
        {
            DisminuirVida = true;
            Siendoatacado = true;
        }
    }
    void OnTriggerExit2D(Collider2D O)
    {
        if (O.gameObject.tag == "Arma")
        {
            DisminuirVida = false;
            Siendoatacado = false;
        }
    }
    // Update is called once per frame
    void Update()
    {
        if (Vida <= 0)
        {
            transform.position = new Vector2(RB.position.x, 1000);
            Destroy(gameObject,0.5f);
        }
        // The A key forces the backing-away mode and the S key clears it, the same flag the weapon
        // trigger sets.
        if (Input.GetKeyDown(KeyCode.A))
        {
            Siendoatacado = true;
        }
        if (Input.GetKeyDown(KeyCode.S))
        {
            Siendoatacado = false;
        }
        if(DisminuirVida == true)
        {
            Vida--;
                DisminuirVida = false;
            }
        //Ataca 
        if (Siendoempujado == false)
        {
            if (Siendoatacado == false)
            {
                Caminar += 1f * Time.deltaTime;
                if (Caminar < Tiempodecaminata)
                {
                    if (Jugador.transform.position.x > transform.position.x)
                    {
                        RB.velocity = new Vector2(VelocidadenX, RB.velocity.y);
                        // The walk animations restart only during the first 0.1 seconds of a
                        // cycle.
                        if (Caminar < 0.1f)
                        {
                            AN.Play("Caminando");
                        }
                    }
                    if (Jugador.transform.position.x < transform.position.x)
                    {
                        RB.velocity = new Vector2(-VelocidadenX, RB.velocity.y);
                        if (Caminar < 0.1f)
                        {
                            AN.Play("CaminandoIzquierda");
                        }
                    }
                }
                //Desasceleracion en x y hubicacion
                if (Caminar >= Tiempodecaminata)
                {
                    // Only rightward speed of at least 0.1 is reduced, by 1 unit per second, so a
                    // zombie moving left keeps its speed through this phase.
                    if (RB.velocity.x >= 0.1f)
                    {
                        // Example: at 10 units per second, the speed is still about 9 when Caminar
                        // passes 2 and a new walk starts.
                        DesasceleraciónenX = RB.velocity.x;
                        DesasceleraciónenX -= 1f * Time.deltaTime;
                        RB.velocity = new Vector2(DesasceleraciónenX, RB.velocity.y);
                    }
                    if (RB.velocity.x < 0.1f)
                    {
                        DesasceleraciónenX = 0;
                    }
                }
                if (Caminar > 2)
                {
                    Caminar = 0;
                }
            }
            if (Siendoatacado == true)
            {
                if (Jugador.transform.position.x > transform.position.x)
                {
                    // This is the reverse of the chase direction, so the zombie retreats while the
                    // weapon overlaps it.
                    RB.velocity = new Vector2(-VelocidadenX, RB.velocity.y);
                }
                if (Jugador.transform.position.x < transform.position.x)
                {
                    RB.velocity = new Vector2(VelocidadenX, RB.velocity.y);
                }
            }
        }
        //SI SE ESTA EMPUJANDO X EMUCHOS
        if (Siendoempujado == true)
        {
            if (RB.position.x < Barrera.transform.position.x)
            {
                RB.velocity = new Vector2(-VelocidadenX, 0);
            }
            if (RB.position.x > Barrera.transform.position.x)
            {
                RB.velocity = new Vector2(VelocidadenX, 0);
            }
            // The flag latches on the first pushed frame.
            Empujado = true;
        }
        if (Empujado == true)
        {
            // Because this runs after the push block, the zero velocity overrides the push in the
            // same frame.
            RB.velocity = new Vector2(0, 0);
            // Pinning Caminar at 0.1 freezes the walk cycle. Since the walk block adds deltaTime
            // before its 0.1 check, the walk animations are not restarted either.
            Caminar = 0.1f;
        }
    }
}
