/*
 * Waits until another script sets Crear to true, then swaps the object found as "Musica" for this
 * object's own audio and spawns the Nube prefab on a repeating timer.
 */
using UnityEngine;

public class CrearNube : MonoBehaviour
{
    public GameObject Nube;
    float C;
    public bool Crear;
    GameObject M;
    AudioSource Audio;
    bool MusicaTocada;

    void Start()
    {
        Crear=false;
        M=GameObject.Find("Musica");
        Audio=GetComponent<AudioSource>();
        MusicaTocada=false;
    }

    void Update()
    {
        if(Crear==true) {
            // MusicaTocada makes the play-and-destroy step run only once, on the first frame after
            // Crear turns true.
            if(MusicaTocada==false) {
                Audio.Play();
                Destroy(M);
                MusicaTocada=true;
            }
            C+=1f*Time.deltaTime;
            // C counts seconds since activation or the last spawn, so a new Nube appears about
            // every 40 seconds.
            if(C>40f) {
                Instantiate(Nube);
                C=0;
            }
        }
    }
}
