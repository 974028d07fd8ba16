/*
 * Hurts and shoves the player once per contact. When a Character-tagged collider enters, it takes
 * 1 from the VidaPersonaje health of the Character-tagged object and sets its horizontal speed to
 * 40 away from this object, keeping its vertical speed.
 */
using UnityEngine;

public class danjiuga : MonoBehaviour 
{

  private Rigidbody2D RB;
  private GameObject Jugador;
  private Rigidbody2D JugadorRB;

  private float velocidaddeempuje;
	// Use this for initialization
	void Start () 
	{
	  RB=GetComponent <Rigidbody2D>();
	  
	  velocidaddeempuje=40f;
	}
  	
	void OnTriggerEnter2D(Collider2D O)
	{
	 if(O .gameObject.tag=="Character")
	
       {
	 Jugador =GameObject .FindGameObjectWithTag("Character");
	 VidaPersonaje ScripPj;
	 ScripPj=Jugador.GetComponent<VidaPersonaje>();
	 ScripPj.Vida -=1;
	 JugadorRB =Jugador.GetComponent<Rigidbody2D>();
	 
	  // At equal x no push is applied.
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
