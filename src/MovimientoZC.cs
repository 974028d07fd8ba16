/*
 * Keyboard controller for a 2D character: D and A run, W jumps, F attacks and Q swaps between axe
 * (Cambiodearma 1) and sword (2), each by setting Rigidbody2D velocity and playing Animator states
 * named for weapon and facing. Numerodesaltos doubles as the grounded flag: 2 means on the ground,
 * 1 or 0 in the air, and landing on "Suelo" restores it to 2. Run animations, attacks and the idle
 * pose on key release are handled only on the ground; in the air the keys only steer.
 * Caminandoaladerecha and Caminandoalaizquierda lock out the opposite direction until the held key
 * is released.
 */
using UnityEngine;

public class MovimientoZC : MonoBehaviour
{
    private Rigidbody2D RB;
    /// <summary>
    /// Start overwrites any Inspector value with 20 units per second horizontally; VelocidadenY,
    /// set to 30, is the upward speed each jump applies.
    /// </summary>
    public float VelocidadenX;
    public float VelocidadenY;
    /// <summary>
    /// Jumps left, held as a float and compared against half-step thresholds: 2 when grounded, 1
    /// after one jump, 0 after two.
    /// </summary>
    private float Numerodesaltos;
    private bool Derecha;
    private bool Atacando;
    private Animator AN;
    private bool Caminandoaladerecha;
    private bool Caminandoalaizquierda;

    /// <summary>
    /// Weapon selector, 1 for the axe and 2 for the sword; every check uses 1.5 as the dividing
    /// line.
    /// </summary>
    private float Cambiodearma;
    // Start is called before the first frame update
    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
        VelocidadenX = 20;
        VelocidadenY = 30;
        Numerodesaltos = 2;
        AN = GetComponent<Animator>();
        Caminandoaladerecha = false;
        Caminandoalaizquierda = false;
        Cambiodearma = 1;
        Derecha = true;
        Atacando = false;
    }

    /// <summary>
    /// Landing on anything tagged "Suelo" restores both jumps, ends the attack (a held F starts it
    /// again), and plays the idle animation for the current weapon and facing.
    /// </summary>
    void OnCollisionEnter2D(Collision2D O)
    {
        if(O.gameObject.tag == "Suelo")
        {
            Numerodesaltos = 2;
            Atacando = false;
            if(Cambiodearma<1.5f)
            {
                if(Derecha)
                {
                    AN.Play("HachaDerecha");
                }
                if(!Derecha)
                {
                    AN.Play("HachaIzquierda");
                }
            }
            if(Cambiodearma>1.5f)
            {
                if(Derecha)
                {
                    AN.Play("EspadaDerecha");
                }
                if(!Derecha)
                {
                    AN.Play("EspadaIzquierda");
                }
            }
        }
    }

    // Update is called once per frame
    void Update()
    {

        // Facing follows whichever key is held, read every frame; with both held, A is checked
        // last, so the character faces left.
        if (Input.GetKey(KeyCode.D))
        {
            Derecha = true;
        }
        if (Input.GetKey(KeyCode.A))
        {
            Derecha = false;
        }

        //Caminando 
        if (Numerodesaltos < 1.5f)
        {
            // Airborne steering changes velocity but plays no animation, so the jump pose stays.
            // The right key is ignored while the left lock is set, and the reverse.
            if (Caminandoalaizquierda == false)
            {
                if (Input.GetKey(KeyCode.D))
                {
                    RB.velocity = new Vector2(VelocidadenX, RB.velocity.y);
                    Caminandoaladerecha = true;
                }
            }
            // Releasing clears the lock even in the air, so the other direction becomes usable.
            if (Input.GetKeyUp(KeyCode.D))
            {
                Caminandoaladerecha = false;
            }
            if (Caminandoaladerecha == false)
            {
                if (Input.GetKey(KeyCode.A))
                {
                    RB.velocity = new Vector2(-VelocidadenX, RB.velocity.y);
                    Caminandoalaizquierda = true;
                }
            }
            if (Input.GetKeyUp(KeyCode.A))
            {
                Caminandoalaizquierda = false;
            }
           
        }
         //Saltando 
        if(Numerodesaltos > 0.5f)
        {
            // Jumps fire only with the sword selected. Trace of a double jump: the first press
            // takes 2 to 1 and plays EspadaBrincandoD; the second takes 1 to 0, plays the same
            // state, then falls into the check below in the same frame, which replaces it with
            // EspadaBrincandoD2.
            if (Input.GetKeyDown(KeyCode.W))
            {
                if (Numerodesaltos > 0.9f)
                {
                    if(Cambiodearma > 1.5f)
                    {
                    RB.velocity = new Vector2(RB.velocity.x, VelocidadenY);
                    Numerodesaltos = Numerodesaltos - 1;
                    if (Derecha == true)
                    {
                        AN.Play("EspadaBrincandoD");
                    }
                    if (Derecha == false)
                    {
                        AN.Play("EspadaBrincandoI");
                    }
                    }
                }
                // This can be true only just after the second jump's decrement, because the outer
                // check rejects 0.
                if (Numerodesaltos < 0.9f)
                {
                    if(Cambiodearma > 1.5f)
                    {
                    if (Derecha == true)
                    {
                        AN.Play("EspadaBrincandoD2");
                    }
                    if (Derecha == false)
                    {
                        AN.Play("EspadaBrincandoI2");
                    }
                    }
                }
            }
            

            
        }

        // Grounded branch: movement plus the run, idle and attack animations.
        if (Numerodesaltos > 1.5f)
        {
            if (Caminandoalaizquierda == false)
            {

                if (Input.GetKey(KeyCode.D))
                {
                    Caminandoaladerecha = true;
                    RB.velocity = new Vector2(VelocidadenX, RB.velocity.y);
                    // While attacking, velocity is still set, but the run animation is skipped so
                    // it does not override the swing.
                    if (Atacando == false)
                    {
                        if(Cambiodearma < 1.5f)
                        {
                            AN.Play("HachaCorriendoDerecha");
                        }
                        if(Cambiodearma > 1.5f)
                        {
                            AN.Play("EspadaCorriendoDerecha");
                        }
                    }

                }
            }
            
            // Release plays the right-facing idle pose for the current weapon.
            if (Input.GetKeyUp(KeyCode.D))
            {
                Caminandoaladerecha = false;
                if(Cambiodearma < 1.5f)
                {
                    AN.Play("HachaDerecha");
                }
                if(Cambiodearma > 1.5f)
                {
                    AN.Play("EspadaDerecha");
                }
            }
            if (Caminandoaladerecha == false)
            {
                
                if (Input.GetKey(KeyCode.A))
                {
                    Caminandoalaizquierda = true;
                    RB.velocity = new Vector2(-VelocidadenX, RB.velocity.y);
                    if (Atacando == false)
                    {
                        if(Cambiodearma < 1.5f)
                        {
                           AN.Play("HachaCorriendoIzquierda");
                        }
                        if(Cambiodearma > 1.5f)
                        {
                            AN.Play("EspadaCorriendoIzquierda");
                        }
                    }
                }
            }
            // Left release always shows the left-facing idle, whatever Derecha says.
            if (Input.GetKeyUp(KeyCode.A))
            {
                Caminandoalaizquierda = false;
                if(Cambiodearma < 1.5f)
                {
                AN.Play("HachaIzquierda");
                }
                if(Cambiodearma > 1.5f)
                {
                    AN.Play("EspadaIzquierda");
                }
            }

            

            //Para el ataque 

            if (Input.GetKey(KeyCode.F))
            {
                // Holding F restarts the swing state every frame and blocks the run animation;
                // landing also clears the flag.
                Atacando = true;
                
                if(Cambiodearma < 1.5f)
                {
                    if(Derecha == true)
                    {
                        AN.Play("HachazoDerecha");
                    }
                    if(Derecha == false)
                    {
                        AN.Play("HachazoIzquierda");
                    }
                }
                if(Cambiodearma > 1.5f)
                {
                    if(Derecha == true)
                    {
                        AN.Play("EspadazoD1");
                        
                    }
                    if(Derecha == false)
                    {
                        AN.Play("EspadazoI1");
                    }
                }
                
                

            }
            // A release made in the air is not seen here, because this branch runs only on the
            // ground; landing clears Atacando instead.
            if (Input.GetKeyUp(KeyCode.F))
            {
                Atacando = false;
                if(Cambiodearma < 1.5f)
                {
                    if(Derecha == true)
                    {
                        AN.Play("HachaDerecha");
                    }
                    if(Derecha == false)
                    {
                        AN.Play("HachaIzquierda");
                    }
                }
                if(Cambiodearma > 1.5f)
                {
                    if(Derecha == true)
                    {
                        AN.Play("EspadaDerecha");
                    }
                    if(Derecha == false)
                    {
                        AN.Play("EspadaIzquierda");
                    }
                }
            }

        }
        //Cambio de arma 
        if(Input.GetKeyDown(KeyCode.Q))
        {
            // Cambiodearma goes 1 → 2, and from the sword back to 1 with the axe pose.
            if(Cambiodearma > 1.9f)
            {
                if(Derecha == true)
                {
                    AN.Play("HachaDerecha");
                }
                if(Derecha == false)
                {
                    AN.Play("HachaIzquierda");
                }
            }
            // Trace from the sword: 2 plays the axe pose above, becomes 3, exceeds 2.9 and wraps
            // to 1, so the sword pose below is skipped. From the axe: 1 becomes 2 and the sword
            // pose plays.
            Cambiodearma = Cambiodearma + 1;
            if(Cambiodearma > 2.9f)
            {
                Cambiodearma = 1;
            }
            if(Cambiodearma > 1.9f)
            {
                if(Derecha == true)
                {
                    AN.Play("EspadaDerecha");
                }
                if(Derecha == false)
                {
                    AN.Play("EspadaIzquierda");
                }
            }
        }
            

    }
}
