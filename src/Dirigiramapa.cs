using UnityEngine;
using UnityEngine.SceneManagement;
public class Dirigiramapa : MonoBehaviour {
    private Animator AN;
    public bool Detectado;
	// Use this for initialization
	void Start () {
        AN = GetComponent<Animator>();
        Detectado = false;
    }
    /// <summary>
    /// Touching this trigger loads the I1 scene.
    /// </summary>
    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {// te tocan
            SceneManager.LoadScene("I1");

        }
    }
    // Update is called once per frame
    void Update () {
        if (Detectado == true)
        {
            AN.Play("Detector2");
        }
	}
}
