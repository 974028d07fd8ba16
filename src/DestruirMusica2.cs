/*
 * Destroys its own object about 117 seconds after its first Update.
 */
using UnityEngine;

public class DestruirMusica2 : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		
		Destroy(this.gameObject,117);
		
	}
}
