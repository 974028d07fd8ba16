using UnityEngine;

/// <summary>
/// Removes this music object 270 seconds after its first Update.
/// </summary>
public class Destruirmusica1 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		Destroy(this.gameObject,270);
		
	}
}
