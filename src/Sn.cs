using UnityEngine;
using UnityEngine.SceneManagement;
public class Sn : MonoBehaviour {
    private GameObject Mem;
	// Use this for initialization
	void Start () {
        Mem = GameObject.Find("MemoriaN");
    }

    /// <summary>
    /// Touching this trigger saves the choice 7 and goes to Menu2.
    /// </summary>
    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {// te tocan
            Memoria M = Mem.GetComponent<Memoria>();
            // The choice is only raised, never lowered, so any value already at 7 or above is
            // kept.
            if (M.Eleccion< 6.5f)
            {
                M.Eleccion = 7;
                M.Guardar = true;

            }

            SceneManager.LoadScene("Menu2");
        }
    }
	// Update is called once per frame
	void Update () {
		
	}
}
