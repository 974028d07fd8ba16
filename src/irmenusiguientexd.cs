using UnityEngine;
using UnityEngine.SceneManagement;

public class irmenusiguientexd : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
    /// <summary>
    /// Any object tagged "Character" entering this trigger loads the IN2 scene.
    /// </summary>
    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {// te tocan
            SceneManager.LoadScene("IN2");
        }
    }
    // Update is called once per frame
    void Update () {
		
	}
}
