/*
 * Large tree with a random health of 5 to 10. Each time axe-tagged triggers wear it to zero, it
 * slides 15 units left, drops three MaderaZZZZ at the new position and refills its health. After
 * its eleventh felling it destroys the object named "Par" and then itself.
 */
using System.Collections; using System.Collections.Generic; using UnityEngine;

public class ArbolGrande : MonoBehaviour
{
    public float Vida;
    private Rigidbody2D RB;
    public GameObject MaderaZZZZ;
    private AudioSource Audio;
    private float Contadordemadera;
    private GameObject Pared;
    // Start is called before the first frame update
    void Start()
    {
        // Health is fractional, so a roll of 6.3 takes seven hits: six leave 0.3 and the seventh
        // reaches -0.7.
        Vida = Random.Range(5f,10f);
        RB = GetComponent<Rigidbody2D>();
        Audio = GetComponent<AudioSource>();
        Pared = GameObject.Find("Par");
    }
    void OnTriggerEnter2D(Collider2D O)
    {
        if(O.gameObject.tag == "Hacha")
        {
            Vida = Vida - 1;
            Audio.Play();
        }
    }

    // Update is called once per frame
    void Update()
    {
        if(Vida <= 0)
        {
            RB.position = new Vector2(RB.position.x - 15, RB.position.y);
            Instantiate(MaderaZZZZ, RB.position, Quaternion.identity);
            Instantiate(MaderaZZZZ, RB.position, Quaternion.identity);
            Instantiate(MaderaZZZZ, RB.position, Quaternion.identity);
            Contadordemadera++;
            Vida = Random.Range(5f,10f);
        }

        if(Contadordemadera > 10)
        {
            Destroy(Pared);
            Destroy(gameObject);
        }
    }
}
