using UnityEngine;

public class DESSSSS : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

    /// <summary>
    /// The object is removed when it collides with anything tagged "C".
    /// </summary>
    void OnCollisionEnter2D(Collision2D O)
    {
        if (O.gameObject.tag == "C")
        {
            Destroy(gameObject);
        }
    }

    // Update is called once per frame
    void Update () {
		
	}
}
