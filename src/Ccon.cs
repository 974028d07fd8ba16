/*
 * Runs a boss on elapsed time once other code sets Inicio. For the first 5 seconds it plays "A1"
 * and spawns Destr once at 2.5 s. After that it moves right, faster the longer it has gone since
 * its last "Arma" hit, with timed attack animations at 35 s and 100 s. Health thresholds override
 * this: at 1000 or below it plays "C2" at half the base speed, and at zero it destroys the
 * "M3(Clone)" object and then itself.
 */
using UnityEngine;

public class Ccon : MonoBehaviour {
    public float Vida;
    private float ContadorMuerte;
    private Animator AN;
    private float VelocidadenX;
    private Rigidbody2D RB;
    public bool Inicio;
    private float Contador;
    private bool Muerte;
    private GameObject Musica;
    private bool deteneranimacionc1;
    private float Aumentadordevelocidad;
    public GameObject Destr;
    private bool DS;
    private float Cont1;
	// Use this for initialization
	void Start () {
        Vida = 10000;
        AN = GetComponent<Animator>();
        VelocidadenX = 0.5f;
        RB = GetComponent<Rigidbody2D>();
        Inicio = false;
        Muerte = false;
        deteneranimacionc1 = false;
        Aumentadordevelocidad = 1;
        DS = false;
    }
    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Arma")
        {
            // Each hit costs one point and resets the speed multiplier to 1, so steady hits keep
            // the boss slow.
            Vida--;
            Aumentadordevelocidad = 1;
        }

    }
    void OnTriggerExit2D(Collider2D O)
    {
        if (O.gameObject.tag == "B")
        {
            // Leaving a "B" trigger removes 700 at once. Starting from 10000, twelve exits leave
            // 1600 and the thirteenth leaves 900, which enters the red phase.
            Vida -= 700;
        }

    }
    // Update is called once per frame
    void Update () {
        // The multiplier climbs by 1 per second until it passes 10. For example, 4 s after a hit
        // it is 5, giving a speed of 5 × 0.5 = 2.5.
        if (Aumentadordevelocidad <10)
        {
            Aumentadordevelocidad += 1 * Time.deltaTime;
        }

        if (Muerte == false)
        {
            if (Inicio == true)
            {
                Contador += 1 * Time.deltaTime;

                if (Contador < 5)
                {
                    AN.Play("A1");
                    Cont1 += 1 * Time.deltaTime;
                    if(Cont1>2.5f && DS == false)
                    {
                        Instantiate(Destr);
                        DS = true;
                    }
                }

                if (Contador > 5)
                {
                    if (Vida > 1000)
                    {
                        RB.velocity = new Vector2(VelocidadenX * Aumentadordevelocidad, 0);
                    }
                    // The flag makes this branch play "C1" only once, so it does not overwrite the
                    // timed "A2" and "A3" states on every frame.
                    if (deteneranimacionc1 == false)
                    {
                        AN.Play("C1");
                        deteneranimacionc1 = true;
                    }
                }
            }

            // These windows sit outside the Inicio check, but Contador only advances while Inicio
            // is true.
            if (Contador > 35 && Contador < 36)
            {// ataque 2
                AN.Play("A2");
            }

            if(Contador>45 && Contador < 60)
            {
                AN.Play("C1");
            }

            if (Contador > 100 && Contador < 102)
            {// ataque 3
                AN.Play("A3");
            }

            if (Contador > 110 && Contador < 115)
            {
                AN.Play("C1");
            }
        }

        // Below 1000 the movement line above is skipped, so velocity stays fixed at 0.25 and
        // ignores the multiplier.
        if (Vida <= 1000 && Vida >0)
        {//  ROJO
            AN.Play("C2");
            RB.velocity = new Vector2(VelocidadenX / 2, 0);

        }

        if (Vida <= 0)
        {
            Musica = GameObject.Find("M3(Clone)");
            Destroy(Musica);
            Muerte = true;
            ContadorMuerte += 1 * Time.deltaTime;
            AN.Play("Muerte");
            // This runs on every frame while Vida is zero or below. The one-second delay leaves
            // time for the "Muerte" animation to play.
            Destroy(gameObject,1);
        }
	}
}
