/*
 * While a "B" collider stays in the trigger, switches to "Pilar2", schedules its own destruction 5
 * s later and plays its sound. Sonidohecho makes sure the sound plays only once.
 */
using UnityEngine;

public class Pilarz : MonoBehaviour
{
    private Animator AN;
    private AudioSource Audi;
    private bool Sonidohecho;
    // Use this for initialization
    void Start()
    {
        AN = GetComponent<Animator>();
        Audi = GetComponent<AudioSource>();
        Sonidohecho = false;
    }

    void OnTriggerStay2D(Collider2D O)
    {
        if (O.gameObject.tag == "B")
        {
            AN.Play("Pilar2");
            // This runs on every physics step while the colliders overlap.
            Destroy(gameObject, 5);
            // pilar destruido
            if (Sonidohecho == false)
            {
                Audi.Play();

                Sonidohecho = true;
            }// Sonido
         }
     }
    // Update is called once per frame
    void Update()
    {

    }
}
