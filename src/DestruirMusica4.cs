using UnityEngine;

/// <summary>
/// Removes this music object 240 seconds after its first Update.
/// </summary>
public class DestruirMusica4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		Destroy(this.gameObject,240);
		
	}
}
