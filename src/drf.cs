using UnityEngine;

public class drf : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // The 25-second timer is re-armed every frame.
        Destroy(gameObject,25);
	}
}
