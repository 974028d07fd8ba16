/*
 * Counts time from scene start and, after 200 seconds, spawns one Lobo prefab and plays the
 * attached AudioSource.
 */
using UnityEngine;

public class CrearunLobo : MonoBehaviour
{
    public GameObject Lobo;

    public float CrearUnLobo;

    AudioSource Audio;
    void Start()
    {
        CrearUnLobo = 0;
        Audio = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

        if (CrearUnLobo >= 0)

        {
            CrearUnLobo = CrearUnLobo + 1 * Time.deltaTime;

        }

        if (CrearUnLobo > 200)

        { Instantiate(Lobo);
            Audio.Play();
            // A value of -1 fails both the counting check and the spawn check, so only one Lobo is
            // ever created.
            CrearUnLobo = -1;


        }
    }
}
