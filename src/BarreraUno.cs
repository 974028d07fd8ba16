/*
 * Holds a barrier that needs 30 units of Madera. While a "Character" collider is inside the
 * trigger and some units are still needed, each Usarmadera call moves one unit from the
 * ContadorMadera on the "Mad" object into the barrier. Update shows the remaining count and plays
 * "Barrera2" once it reaches zero.
 */
using UnityEngine;

public class BarreraUno : MonoBehaviour {
    private Animator AN;
    private bool TocandoBarrera;
    private GameObject Madera;
    private float Maderanecesaria;
    public TextMesh xD;
	// Use this for initialization
	void Start () {
        AN = GetComponent<Animator>();
        TocandoBarrera = false;
        Madera = GameObject.Find("Mad");
        Maderanecesaria = 30f;
    }

    void OnTriggerEnter2D(Collider2D O)
    {
        
        if(O.gameObject.tag == "Character" && Maderanecesaria>0.5f)
        {// te tocan
            AN.Play("BarreraMad");
            TocandoBarrera = true;
        }
    }
    void OnTriggerExit2D(Collider2D O)
    {

        if (O.gameObject.tag == "Character" && Maderanecesaria > 0.5f)
        {// te sales
            AN.Play("BarreraFuera");
            TocandoBarrera = false;
        }
    }

    /// <summary>
    /// Usarmadera does nothing unless a Character is in the trigger and the counter holds more than
    /// 0.5, so an empty counter of 0 is refused.
    /// </summary>
    public void Usarmadera()
    {
        if(TocandoBarrera == true)
        {
            //Usamos arbol
            ContadorMadera C = Madera.GetComponent<ContadorMadera>();
            if (C.Madera > 0.5f)
            {
                C.Madera -= 1;
                Maderanecesaria -= 1;
                C.Aumentodemadera = true;
            }
        }
    }
    // Update is called once per frame
    void Update () {
        // The "0" format shows the count as a whole number, for example 29 rather than 29.0.
        xD.text = Maderanecesaria.ToString("0");
        // Once the count is zero, TocandoBarrera is cleared every frame, so later Usarmadera calls
        // do nothing. The enter and exit handlers also stop reacting, because 0 is not above 0.5.
        if(Maderanecesaria <= 0)
        {

            TocandoBarrera = false;
            AN.Play("Barrera2");
           
        }
	}
}
