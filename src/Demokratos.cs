/*
 * Starts once other code sets Inicio. It then plays its own AudioSource once, destroys the
 * "Musica" object and runs a timer. At 5 s it switches to animation "2". After 10 s it moves right
 * at 0.5 times a multiplier that climbs toward 10 and drops back to 1 on each "Arma" hit.
 */
using UnityEngine;

public class Demokratos : MonoBehaviour {
    private Rigidbody2D RB;
    private float VelocidadenX;
    public bool Inicio;
    private float Contador;
    private Animator AN;
    private float Aumentodevelocidad;
    private GameObject Mus;
    private AudioSource Audio;
    private bool Musicatocada;
	// Use this for initialization
	void Start () {
        RB = GetComponent<Rigidbody2D>();
        VelocidadenX = 0.5f;
        AN = GetComponent<Animator>();
        Aumentodevelocidad = 1;
        Inicio = false;
        Mus = GameObject.Find("Musica");
        Audio = GetComponent<AudioSource>();
        Musicatocada = false;
    }

    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Arma")
        {
            Aumentodevelocidad = 1;

        }
    }
    // Update is called once per frame
    void Update () {
        if (Inicio == true)
        {
            if (Musicatocada == false)
            {
                Audio.Play();
                Musicatocada = true;
            }
            Destroy(Mus);
            if (Aumentodevelocidad < 10)
            {
                Aumentodevelocidad += 1 * Time.deltaTime;
            }
            Contador += 1 * Time.deltaTime;
            if (Contador > 5 && Contador<6)
            {
                // Jumping Contador to 6 closes the 5–6 window after one frame, so "2" plays only
                // once instead of on every frame in the window.
                AN.Play("2");
                Contador = 6;
            }

            // Contador keeps rising without limit, so from here "3" is replayed and the velocity
            // is set on every frame.
            if (Contador > 10)
            {
                RB.velocity = new Vector2(VelocidadenX * Aumentodevelocidad, 0);
                AN.Play("3");
            }
        }
    }
}
