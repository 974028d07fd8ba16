/*
 * Acts as a switch that stays on. Once an "Arma"-tagged collider enters, every later frame plays
 * "EN", sets Iniciado on the GZomBomba of "PuertaZ" to start its spawning, and destroys "P1".
 * Encendido is never cleared.
 */
using UnityEngine;

public class Botoncc : MonoBehaviour {

	private GameObject Puerta;
	private Animator AN;
	private bool Encendido;
	
	private GameObject P;
	
	void Start () {
		this.Puerta=GameObject.Find("PuertaZ");
		
		AN=GetComponent<Animator>();
		
		Encendido=false;
		
		P=GameObject.Find ("P1");
		
	}
	
	
	void OnTriggerEnter2D(Collider2D O){
		
		if(O.gameObject.tag == "Arma"){
			
			Encendido=true;
			
		}
		
	}
	void Update () {
		if(Encendido){
			
			AN.Play ("EN");
			
			GZomBomba ScriptGZomBomba=this.Puerta.GetComponent<GZomBomba>();
			
			ScriptGZomBomba.Iniciado=true;
			
			Destroy(P);
			
		}
	}
}
