using UnityEngine;

public class dddddgh : MonoBehaviour {
    private GameObject Musica;
	// Use this for initialization
	void Start () {
        Musica = GameObject.Find("Musicax(Clone)");
    }

    /// <summary>
    /// Removes the persistent music object found when this script started.
    /// </summary>
    public void destruirmusica()
    {
        Destroy(Musica);
    }

    // Update is called once per frame
    void Update () {
		
	}
}
