/*
 * Shoves the player away on a physical collision without taking any life. The player is found by
 * the "Character" tag, and its x velocity is set to 40 pointing away from this body's x, with its
 * y velocity left as it was.
 */
using UnityEngine;

public class EmpujandoaljugadorSlime : MonoBehaviour
{
    private Rigidbody2D RB;
    private GameObject Jugador;
    private Rigidbody2D JugadorRB;
    private float velocidaddeempuje;
    // Start is called before the first frame update
    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
        velocidaddeempuje = 40;
    }
    //Empuje
    private void OnCollisionEnter2D(Collision2D O)
    {
        if (O.gameObject.tag == "Character")
        {
            Jugador = GameObject.FindGameObjectWithTag("Character");
            JugadorRB = Jugador.GetComponent<Rigidbody2D>();
            if (RB.position.x < Jugador.transform.position.x)
            {
                JugadorRB.velocity = new Vector2(velocidaddeempuje, JugadorRB.velocity.y);
            }
            // With equal x positions neither branch applies and the player keeps its velocity.
            if (RB.position.x > Jugador.transform.position.x)
            {
                JugadorRB.velocity = new Vector2(-velocidaddeempuje, JugadorRB.velocity.y);
            }
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
