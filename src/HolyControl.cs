/*
 * Runs a boss with 600 Vida that loses one per "Arma" trigger entry. Above 300 it walks right at
 * 0.1 playing "Caminando". Below 300 it plays "Transformacion" for about one second, then
 * "Caminando2" at ten times that speed. Separately, an attack timer fires after a random 0–25 s,
 * plays the attack animation for the current phase and holds Atacando for one second. At zero it
 * plays "Muerte", stops, and destroys the three generator objects found at Start.
 */
using UnityEngine;

public class HolyControl : MonoBehaviour {
    public float Vida;
    private Rigidbody2D RB;
    private Animator AN;
    private float VelocidadenX1;
    private float Contadorparaataque;
    private bool Atacando;
    private float Contadoraleatorio;
    private float ContadorAtacando;
    private bool Transformacionhecha;
    private float Contadordetrans;
    private bool Vivo;
    private GameObject GeneradorZombies;
    private GameObject GeneradorSlimes;
    private GameObject Generadorlatigo;
    // Use this for initialization
    void Start () {
        Vida = 600;
        RB = GetComponent<Rigidbody2D>();
        AN = GetComponent<Animator>();
        VelocidadenX1 = 0.1f;
        Contadoraleatorio = Random.Range(0f, 25f);
        Transformacionhecha = false;
        Vivo = true;
        GeneradorZombies = GameObject.Find("GeneradorZombie1");
        GeneradorSlimes = GameObject.Find("FuenteSlime");
        Generadorlatigo = GameObject.Find("GeneradorlatigoSuelo");
    }
    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Arma")
        {
            Vida--;
        }
    }
    // Update is called once per frame
    void Update () {
        // Vivo gates all movement and attack logic, and nothing sets it back to true.
        if (Vivo == true)
        {
            // va caminando
            if (Vida > 300)
            {
                // Skipping the walk animation while Atacando keeps the attack animation from being
                // replaced.
                if (Atacando == false)
                {
                    AN.Play("Caminando");
                }
                RB.velocity = new Vector2(VelocidadenX1, 0);
            }

            // cuando esta a la mitad de la vida se transforma
            if (Vida < 300)
            {
                if (Atacando == false)
                {
                    if (Transformacionhecha == false)
                    {
                        AN.Play("Transformacion");
                        Contadorparaataque = 0;
                        // Contadordetrans only advances on frames with no attack, so the
                        // transformation ends after one second of such frames.
                        Contadordetrans += 1 * Time.deltaTime;
                        if (Contadordetrans > 1)
                        {
                            Transformacionhecha = true;
                        }
                    }

                    if (Transformacionhecha == true)
                    {
                        AN.Play("Caminando2");
                    }
                }

                // The speed of 1.0 is applied on every frame below 300, including during the
                // transformation and attacks.
                RB.velocity = new Vector2(VelocidadenX1 * 10, 0);
            }

            if (Atacando == false)
            {
                Contadorparaataque += 1 * Time.deltaTime;
            }

            // For example, with a draw of 12, the attack begins after 12 s of frames with no
            // attack.
            if (Contadorparaataque > Contadoraleatorio)
            {
                Atacando = true; // start de ataque
                Contadoraleatorio = Random.Range(0f, 25f);
                Contadorparaataque = 0;
                if (Vida > 300)
                {
                    // start animacion ataque 1
                    AN.Play("Atacando");
                }
                // If an attack starts below 300 before the transformation is done, no attack
                // animation plays. Atacando still blocks the walk and transform animations for one
                // second.
                if (Vida < 300 && Transformacionhecha == true)
                {
                    //start animacion ataque 2
                    AN.Play("Atacando2");
                }
            }

            if (Atacando == true)
            {
                ContadorAtacando += 1 * Time.deltaTime;
                // An attack lasts just over one second. A new random delay is drawn here as well,
                // replacing the one drawn when the attack began.
                if (ContadorAtacando > 1)
                {
                    ContadorAtacando = 0;
                    Atacando = false; // termina el ataque
                    Contadoraleatorio = Random.Range(0f, 25f);
                    Contadorparaataque = 0;
                }
            }
        }

        if(Vida <= 0)
        {
            Vivo = false;
        }

        // After death this runs every frame, zeroing velocity so the body stays still.
        if (Vivo == false)
        {
            AN.Play("Muerte");
            Destroy(GeneradorZombies);
            Destroy(GeneradorSlimes);
            Destroy(Generadorlatigo);
            RB.velocity = new Vector2(0, 0);
        }
    }
}
