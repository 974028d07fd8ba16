/*
 * Hides the object named "SZ4" in Start, shows it when a "Character"-tagged collider enters this
 * trigger, and hides it on any such exit.
 */
using UnityEngine;

public class SZ4 : MonoBehaviour {

	private GameObject Suelo;
	void Start () {
		
		
		Suelo=GameObject.Find ("SZ4");
		
		Suelo.SetActive (false);
		
	}
	
	
	void OnTriggerEnter2D(Collider2D O){
		
		if(O.gameObject.tag == "Character"){
			
			Suelo.SetActive(true);
			
		}
		
		
	}
	
	void OnTriggerExit2D(Collider2D O){
		
		if(O.gameObject.tag == "Character"){
			
			Suelo.SetActive(false);
			
		}
		
		
	}
	
	void Update () {
	
	}
}
