/*
 * Picks one of five Animator states from the float Vida, which starts at 4, and replays it every
 * frame so the bar follows any change to the public Vida. Each band is one unit wide around a
 * whole number; for example, Vida 3 plays "4" and Vida 1 plays "2".
 */
using UnityEngine;

public class BarraVida : MonoBehaviour {
    public float Vida;
    private Animator AN;
	// Use this for initialization
	void Start () {
        Vida = 4;
        AN = GetComponent<Animator>();
    }
	
	// Update is called once per frame
	void Update () {
        if (Vida > 3.5f)
        {
            AN.Play("Inicio");
        }

        if (Vida > 2.5f && Vida < 3.5f)
        {
            AN.Play("4");
        }
        if (Vida > 1.5f && Vida < 2.5f)
        {
            AN.Play("3");
        }
        if (Vida > 0.5f && Vida < 1.5f)
        {
            AN.Play("2");
        }
        if (Vida < 0.5f)
        {
            AN.Play("1");
        }
    }
}
