/*
 * Gives this object a random life between 50 and 70 and takes 1 away on each Arma entering its
 * trigger. At zero or below it adds one to dest on Porte's Puertzxd and destroys itself.
 */
using UnityEngine;

public class Videz : MonoBehaviour
{
    public float Vida;

    GameObject P;
    void Start()
    {
        Vida = Random.Range(50f, 70f);
        P = GameObject.Find("Porte");
    }

    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Arma")
        {
            Vida--;
        }

    }
    void Update()
    {
        if (Vida <= 0)
        {
            Puertzxd Pu = P.GetComponent<Puertzxd>();
            Pu.dest++;
            // Destroy takes effect at the end of the frame, so this object's Update does not run
            // again and dest goes up only once.
            Destroy(gameObject);

        }
    }

   
}
