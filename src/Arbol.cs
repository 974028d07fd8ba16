/*
 * Tree that takes a hit each time a trigger tagged "Hacha" enters it, playing its sound, and after
 * five hits drops one to three copies of MaderaZZZZ at its body position and removes itself.
 */
using System.Collections; using System.Collections.Generic; using UnityEngine;

public class Arbol : MonoBehaviour
{
    private float Vida;
    private float Probabilidaddemadera;
    private Rigidbody2D RB;
    public GameObject MaderaZZZZ;
    private AudioSource Audio;
    // Start is called before the first frame update
    void Start()
    {
        Vida = 5;
        // Rolled once per tree and read by Update to pick the drop count: for example, 1.4 lands
        // in (1, 2] and spawns two, while exactly 0 matches no band and spawns none.
        Probabilidaddemadera = Random.Range(0f,3f);
        RB = GetComponent<Rigidbody2D>();
        Audio = GetComponent<AudioSource>();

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
            if(Probabilidaddemadera <= 1 &&  Probabilidaddemadera > 0)
            {
                Instantiate(MaderaZZZZ, RB.position, Quaternion.identity);
            }
            if(Probabilidaddemadera <= 2 &&  Probabilidaddemadera > 1)
            {
                Instantiate(MaderaZZZZ, RB.position, Quaternion.identity);
                Instantiate(MaderaZZZZ, RB.position, Quaternion.identity);

            }
            if(Probabilidaddemadera > 2)
            {
                Instantiate(MaderaZZZZ, RB.position, Quaternion.identity);
                Instantiate(MaderaZZZZ, RB.position, Quaternion.identity);
                Instantiate(MaderaZZZZ, RB.position, Quaternion.identity);
            }

            Destroy(gameObject);
        }
    }
}
