/*
 * Once Iniciado is set from outside, runs a repeating cycle. It waits a random time, plays
 * animation P and spawns the Musicapie prefab, then one second later jumps to a random X and plays
 * P1. The object is scheduled for removal 50 seconds out.
 */
using UnityEngine;

public class Piez : MonoBehaviour

{   Animator AN;
    float Contador;
    Rigidbody2D RB;
    float ValoraleatorioenX;
    public bool Iniciado;
    public GameObject Musicapie;

    float Valoraleatorio;
    float Contadordos;


    bool musicatocada;

    void Start()
    {
        AN = GetComponent<Animator>();
        RB = GetComponent<Rigidbody2D>();
        Iniciado = false;
        // The first wait is between 0 and 2 s; later waits are between 1 and 3 s.
        Valoraleatorio = Random.Range(0f, 2f);

        musicatocada = false;
     

    }

    // Update is called once per frame
    void Update()
    {
        if (Iniciado == true)

        {
           
            Destroy(gameObject, 50);
            // X is pinned every frame, so physics can only move the body vertically. Until the
            // first jump, X is 0.
            RB.position = new Vector2(ValoraleatorioenX, RB.position.y);
            Contadordos = Contadordos + 1 * Time.deltaTime;
            // Example: with a wait of 1.4 s, P plays and the music spawns at 1.4 s, and the jump
            // to a new X in the range [-120, 50] comes at about 2.4 s.
            if (Contadordos > Valoraleatorio)
            {
               
            AN.Play("P");

            
                    // musicatocada keeps the prefab to one spawn for each cycle, because this
                    // block runs every frame after the wait.
                    if (musicatocada == false)
                    {
                        Instantiate(Musicapie);
                        musicatocada = true;
                    }


                
                Contador = Contador + 1 * Time.deltaTime;
                if (Contador > 1)
            {
              
                ValoraleatorioenX = Random.Range(-120f, 50f);
                RB.position = new Vector2(ValoraleatorioenX, RB.position.y);
                Contador = 0;
                Valoraleatorio = Random.Range(1f, 3f);
                Contadordos = 0;
                AN.Play("P1");
                    musicatocada = false;
            }
        }
       
        }
     }
}
