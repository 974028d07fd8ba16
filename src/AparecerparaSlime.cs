/*
 * Hides the object named "SueloZ" in Start, shows it when a "Zombie"-tagged collider enters this
 * trigger, and hides it on any such exit, since no count is kept.
 */
using UnityEngine;

public class AparecerparaSlime : MonoBehaviour {

	private GameObject Suelo;
	
	void Start () {
		
		Suelo=GameObject.Find ("SueloZ");
		
		Suelo.SetActive (false);
		
		
	}
	

	void OnTriggerEnter2D(Collider2D O){
		
		if(O.gameObject.tag == "Zombie"){
			
			Suelo.SetActive(true);
			
		}
		
		
	}
	
	void OnTriggerExit2D(Collider2D O){
		
		if(O.gameObject.tag == "Zombie"){
			
			Suelo.SetActive(false);
			
		}
		
		
	}
	
	void Update () {
	
	}
}
