/*
 * Hides "PF" at Start. When a "B" collider enters, it starts the ending and may raise Eleccion on
 * the Memoria of "MemoriaN". From then on, each frame shows PF and plays "FFF". It plays its sound
 * once at 10 s and loads scene "Final" after 14 s.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class detfin : MonoBehaviour {
    private GameObject Mem;
    public bool Finaliniciado;
    private float Contador;
    private Animator AN;
    private GameObject P;
    private AudioSource Audio;
	// Use this for initialization
	void Start () {
        Mem = GameObject.Find("MemoriaN");
        AN = GetComponent<Animator>();
        Finaliniciado = false;
        // PF is found before it is hidden, because Find skips inactive objects.
        P = GameObject.Find("PF");
        Audio = GetComponent<AudioSource>();
        P.SetActive(false);
    }

    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "B")
        {
            Finaliniciado = true;
            Memoria M = Mem.GetComponent<Memoria>();
            // This only raises Eleccion and flags Guardar; for example, 7 becomes 10 while 8 stays
            // 8.
            if (M.Eleccion < 7.5f)
            {
                M.Eleccion = 10;
                M.Guardar = true;

            }
        }
    }

    // Update is called once per frame
    void Update () {
        if (Finaliniciado)
        {
            P.SetActive(true);
            AN.Play("FFF");
            Contador += 1 * Time.deltaTime;
            if(Contador > 10 && Contador <11)
            {
                Audio.Play();
                // Jumping to 11 closes the 10–11 window, so the sound plays only once.
                Contador = 11;
            }
            if(Contador > 14)
            {
                SceneManager.LoadScene("Final");
            }
        }
    }
}
