using UnityEngine;

/// <summary>
/// Enemy that walks left, is slowed by weapon hits and plays its death animation at zero
/// life.
/// </summary>
public class Hielini : MonoBehaviour
{
    private float Vida;
    private float VelocidadenX;
    private Rigidbody2D RB;
    private Animator AN;
    private bool Atacado;
    // Start is called before the first frame update
    void Start()
    {
        // Random non-whole life, so the number of hits needed varies from 1 to 45.
        Vida = Random.Range(1f , 45f);
        VelocidadenX = Random.Range(5, 15f);
        RB = GetComponent<Rigidbody2D>();
        AN = GetComponent<Animator>();
        Atacado = false;
    }
    //Vida y desasceleracion
    void OnTriggerEnter2D(Collider2D O)
    {
       if(O.gameObject.tag == "Arma"&& Vida > 0)
        {
            Vida--;
            Atacado = true;
            // The multiplier runs from -0.4 to 1, so a hit can send it slightly back, stop it or
            // let it continue forward.
            RB.velocity = new Vector2(-VelocidadenX * Random.Range(-0.4f, 1), 0);
        }
    }
    void OnTriggerExit2D(Collider2D O)
    {
        if (O.gameObject.tag == "Arma"&& Vida > 0)
        {
            Atacado = false;
        }
    }
    // Update is called once per frame
    void Update()
    {
        // Lifetime cap of 120 seconds from the first frame.
        Destroy(gameObject, 120f);
       if(Vida > 0 && Atacado == false)
        {
            RB.velocity = new Vector2(-VelocidadenX, 0);
        }
       if(Vida <= 0)
        {
            RB.velocity = new Vector2(0, 0);
            AN.Play("M");
            Destroy(gameObject, 3f);
        }
    }
}
