/*
 * Wears down a barrier life of 15 while colliders tagged Zombie stay inside this trigger. When the
 * life runs out, destroys the object named Barrera1_1.
 */
using UnityEngine;

public class VidaBerrara : MonoBehaviour
{
    float Vida;
    GameObject Tronco;

    void Start()

        
    {
        Vida = 15;
        Tronco = GameObject.Find("Barrera1_1");
    }

    void OnTriggerStay2D(Collider2D O)
    {
        if (O.gameObject.tag == "Zombie")
        {

            // Loses 1 per second for each Zombie collider staying inside, so two zombies empty it
            // in about 7.5 s.
            Vida = Vida - 1 * Time.deltaTime;

        }
    }

        // Update is called once per frame
        void Update()
    {
        Debug.Log("Vida de barrera" + Vida);
        if (Vida <= 0)

        {
            // This destroys the object found by name in Start, which is not necessarily the object
            // this component is on.
            Destroy(Tronco);

        }

    }
}
