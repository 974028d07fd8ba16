using UnityEngine;

public class Destruirpiedrini : MonoBehaviour {

    // Use this for initialization
    void Start() {

    }
    /// <summary>
    /// Each stone removes itself one second after it rests on the ground.
    /// </summary>
    void OnCollisionStay2D(Collision2D O)
    {
        if (O.gameObject.tag == "Suelo")
        {

            Destroy(gameObject, 1);
        }
    }
    // Update is called once per frame
    void Update() {

    }
}
