/*
 * Hurts and shoves the player while they overlap this trigger. Each physics step of contact takes
 * 0.1 from the VidaPersonaje health of the Character-tagged object and sets its horizontal speed
 * to 10 away from this object, keeping its vertical speed.
 */
using UnityEngine;

public class Dañoporcererbo : MonoBehaviour 
{

  private Rigidbody2D RB;
  private GameObject Jugador;
  private Rigidbody2D JugadorRB;

  private float velocidaddeempuje;
	// Use this for initialization
	void Start () 
	{
	  RB=GetComponent <Rigidbody2D>();
	  
	  velocidaddeempuje=10f;
	}
  	
	void OnTriggerStay2D(Collider2D O)
	{
	 if(O .gameObject.tag=="Character")
	
       {
	 Jugador =GameObject .FindGameObjectWithTag("Character");
	 VidaPersonaje ScripPj;
	 ScripPj=Jugador.GetComponent<VidaPersonaje>();
	 ScripPj.Vida -=0.1f;
	 Jugador =GameObject .FindGameObjectWithTag("Character");
	 JugadorRB =Jugador.GetComponent<Rigidbody2D>();
	 
	  // At equal x neither branch runs, so the player takes damage but is not pushed.
	  if (RB.position.x<Jugador.transform.position.x)
	   {
	   JugadorRB.velocity =new Vector2(velocidaddeempuje,
		   JugadorRB.velocity.y);}
	 if (RB.position.x>Jugador .transform .position.x)
	     {
		  JugadorRB.velocity =new Vector2(-velocidaddeempuje,
		   JugadorRB.velocity.y);
		  }
		 }   
		 
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
