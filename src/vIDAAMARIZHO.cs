/*
 * Starts with a random Vida from 5 to 15 and loses one per "Arma" entry. At zero or below it
 * increments dest on the Puertzxd of "Porte" and destroys itself. For example, a start of 5.3
 * needs six hits.
 */
using UnityEngine;

public class vIDAAMARIZHO : MonoBehaviour {
    public float Vida;
    private GameObject P;
	// Use this for initialization
	void Start () {
        Vida = Random.Range(5f, 15f);
        P = GameObject.Find("Porte");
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
        if(Vida <= 0)
        {
            Puertzxd Puerta = P.GetComponent<Puertzxd>();
            Puerta.dest++;
            Destroy(gameObject);
        }
	}
}
