/*
 * Moves an enemy with random horizontal speed and lets weapons slow it and then kill it. Its life
 * is drawn from 1 to 15. While no weapon overlaps it, its x velocity is redrawn each frame from
 * Random.Range(-1f, -15f).
 */
using UnityEngine;

public class TicTac : MonoBehaviour
{
    private Rigidbody2D RB;
    private float Vida;
    private bool Atacado;
    private Animator AN;
    // Start is called before the first frame update
    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
        Atacado = false;
        Vida = Random.Range(1f, 15f);
        AN = GetComponent<Animator>();
    }
    //Vida y desasceleracion
    private void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Arma")
        {
            Vida--;
            // A hit fixes the x velocity at -5, and Atacado stops the per-frame redraw until the
            // weapon leaves.
            RB.velocity = new Vector2(-5, RB.velocity.y);
            Atacado = true;
        }
    }
    private void OnTriggerExit2D(Collider2D O)
    {
        if(O.gameObject.tag == "Arma")
        {
            Atacado = false;
        }
    }
    // Update is called once per frame
    void Update()
    {
        if(Vida <= 0)
        {
            // At zero life it stops horizontally, plays "Muerte" and is removed after two seconds,
            // with gravity still acting on y.
            Destroy(gameObject, 2f);
            AN.Play("Muerte");
            RB.velocity = new Vector2(0, RB.velocity.y);
        }
        if(Atacado == false && Vida > 0)
        {
            RB.velocity = new Vector2(Random.Range(-1f, -15f), RB.velocity.y);
        }
    }
}
