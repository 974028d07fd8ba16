/*
 * Makes a bomb that, once a Zombie-tagged collider enters its trigger, plays the Explotando
 * animation for about 0.4 seconds and then snaps back to the spot it held at Start. While a
 * Planta-tagged collider overlaps it, its motion stops and its rotation is frozen.
 */
using UnityEngine;

public class BombaZ : MonoBehaviour {

	public bool  Explotando;
	private float PosX;
	private float PosY;
	private Rigidbody2D RB; 
	private Animator AN;
	private float Contador;
	// Use this for initialization
	void Start () 
	{
	 
	 Explotando =false;
	  AN=GetComponent <Animator> ();
      RB=GetComponent <Rigidbody2D>();
      // The start position is cached here so Update can put the body back on it after each
      // explosion.
      PosX=transform  .position .x;
      PosY=transform  .position .y;
	}
	
void OnTriggerEnter2D(Collider2D O)
{
   if (O .gameObject.tag=="Zombie")
     {
       Explotando=true;
      }
   
   
   
}
void OnTriggerStay2D(Collider2D O)
{
  if (O .gameObject.tag=="Planta")
     {
       RB .velocity =new Vector3 (0,0,0);
       RB. freezeRotation = true;
   }
}
void OnTriggerExit2D(Collider2D O)
{
  if (O .gameObject.tag=="Planta")
     {
       RB. freezeRotation = false;
   }
}
	// Update is called once per frame
	void Update () 
	{	
     if (Explotando)
    {
     AN .Play("Explotando");
     Contador +=1*Time.deltaTime;
    if (Contador >0.4f)
    {
    // Velocity is cleared before the position reset so the body does not keep moving away from the
    // start spot.
    RB .velocity =new Vector4 (0,0,0,0);
    RB .position =new Vector2 (PosX,PosY) ;
    Explotando =false ;
    Contador =0;
    AN .Play("N");
    }
    }
    	    
	}
}
