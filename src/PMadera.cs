/*
 * On the first "Character" entry, destroys the "Musica" object and plays this object's
 * AudioSource. Mustocada stops later frames and entries from replaying the sound.
 */
using UnityEngine;

public class PMadera : MonoBehaviour {
    private AudioSource Audio;
    private bool Inicio;
    private bool Mustocada;
    private GameObject MUS;
	// Use this for initialization
	void Start () {
        Audio = GetComponent<AudioSource>();
        Inicio = false;
        Mustocada = false;
        MUS = GameObject.Find("Musica");
    }

    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {// te tocan
            // The trigger only sets a flag; the music change happens in the next Update.
            Inicio = true;

        }
    }
    // Update is called once per frame
    void Update () {
		if(Inicio == true)
        {
            if (Mustocada == false)
            {
                Destroy(MUS);
                Audio.Play();
                Mustocada = true;
            }
        }

	}
}
