/*
 * Small tree that loses one of its five health per axe-tagged trigger, playing its sound each
 * time, then drops one MaderaZZZZ and removes itself.
 */
using System.Collections; using System.Collections.Generic; using UnityEngine;

public class Otroarbolmasxd : MonoBehaviour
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
        // The roll is at least 1, so the check below always passes and the drop is always exactly
        // one piece.
        Probabilidaddemadera = Random.Range(1f,3f);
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
    void Update()
    {
        if(Vida <= 0)
        {
            if(Probabilidaddemadera > 0)
            {
                Instantiate(MaderaZZZZ, RB.position, Quaternion.identity);
            }
            Destroy(gameObject);
        }
    }
}
