/*
 * Hides G1, G2 and G3, found by name, at Start. When a "Character" enters, it sets Inicio on the
 * Demokratos of "DemokratoZ" and starts a timer. After 15 s the timer shows the three objects
 * again and destroys this detector.
 */
using UnityEngine;

public class detectore : MonoBehaviour {
    private GameObject Demokratoz;
    private GameObject G1;
    private GameObject G2;
    private GameObject G3;
    private float Contadorz;
    private bool Piedriniz;
    
	// Use this for initialization
	void Start () {
        Demokratoz = GameObject.Find("DemokratoZ");
        // The lookups must run before SetActive(false), because GameObject.Find only returns
        // active objects; hiding first would lose the references.
        G1 = GameObject.Find("G1");
        G2 = GameObject.Find("G2");
        G3 = GameObject.Find("G3");
        G1.SetActive(false);
        G2.SetActive(false);
        G3.SetActive(false);
        Piedriniz = false;
    }

    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {
            Demokratos ScriptDemokratos = Demokratoz.GetComponent<Demokratos>();
            ScriptDemokratos.Inicio = true;
            Piedriniz = true;
        }
    }

    // Update is called once per frame
    void Update () {
		if(Piedriniz == true)
        {
            Contadorz += 1 * Time.deltaTime;// los expendables llegaran en quince segundos
            if (Contadorz > 15)
            {
                G1.SetActive(true);
                G2.SetActive(true);
                G3.SetActive(true);
                // Destroying this object ends the timer, so the three objects are shown only once.
                Destroy(gameObject);
            }
        }
	}
}
