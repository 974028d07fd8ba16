/*
 * Does the same toggle on "SueloZ" as AparecerparaSlime, but for "Character"-tagged colliders:
 * hidden in Start, shown on entry, hidden on any tagged exit.
 */
using UnityEngine;

public class Aparecerydesaparecersuelo : MonoBehaviour {

	private GameObject Suelo;
	
	void Start () {
		
		Suelo=GameObject.Find ("SueloZ");
		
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
