/*
 * Counts weapon hits on this button and, on the first one, plays its lit animation and steps both
 * door components one animation state down.
 */
using UnityEngine;

public class Botonesrojos : MonoBehaviour
{
    GameObject PuertaZ;
    float ENCyAPA;
    Animator AN;
    GameObject Puerta2;


    void Start()
    {
        PuertaZ = GameObject.Find("PuertaA");
        ENCyAPA = 1.5f;
        AN = GetComponent<Animator>();
        Puerta2 = GameObject.Find("P3");
    }
    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Arma")
        {
            ENCyAPA--;
        }

    }
    void Update()
    {
        // ENCyAPA starts at 1.5, so one Arma hit gives 0.5, which is inside (0, 1). Setting it to
        // -1 afterwards keeps this branch from running again.
        if (ENCyAPA < 1 && ENCyAPA > 0)
        {
            AN.Play("Encendido");
            Puertinni Pu = Puerta2.GetComponent<Puertinni>();
            Puerta Pou = PuertaZ.GetComponent<Puerta>();
            Pou.ANIM--;
            ENCyAPA = -1;
            Pu.ANIM--;

        }
    }
}
