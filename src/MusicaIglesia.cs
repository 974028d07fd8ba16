/*
 * Destroys the "Musica" object every frame. On the first "Character"-tagged entry it sets Inicio
 * on the Ccon of "Cat", spawns MB and removes itself.
 */
using UnityEngine;

public class MusicaIglesia : MonoBehaviour {

	private GameObject M1;
	
	public GameObject MB;
	
	private GameObject Catedratico;
	
	void Start () {
		
		M1=GameObject.Find ("Musica");
		
		Catedratico=GameObject.Find ("Cat");
		
	}
	
	void OnTriggerEnter2D(Collider2D O){
		
		if(O.gameObject.tag == "Character"){
			
			Ccon ScriptCcon=Catedratico.GetComponent<Ccon>();
			
			ScriptCcon.Inicio=true;
			
			Instantiate(MB);
			
			Destroy(this.gameObject);
		}
		
		
	}
	
	void Update () {
		
		Destroy(M1);
		
	}
}
