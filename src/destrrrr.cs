using UnityEngine;

public class destrrrr : MonoBehaviour {
    private GameObject Musica;
    // Use this for initialization
    void Start()
    {
        Musica = GameObject.Find("Musicax(Clone)");
    }

    public void destruirmusica()
    {
        Destroy(Musica);
    }
    // Update is called once per frame
    void Update()
    {
        // The music is destroyed on every frame, not just when the method above is called.
        Destroy(Musica);
    }
}
