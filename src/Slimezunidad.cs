/*
 * Moves a slime in two-second hop cycles, leaping up and left at the start of each cycle and
 * halting at one second. Each Zombie-tagged contact takes one of its random 1 to 15 health and
 * knocks it up and away from the object named Conde. It is destroyed at zero health.
 */
using UnityEngine;

public class Slimezunidad : MonoBehaviour {
	// Use this for initialization
	private Rigidbody2D RB;
	private float ContadorCaminar;
	private float VelocidadenX;
	private Animator AN;
	private float VelocidadenY;
	
	private GameObject Jugador;
	
	private float Vida;
	
	void Start () 
	{
	  RB=GetComponent <Rigidbody2D>();
	  VelocidadenX=20;
	   AN=GetComponent <Animator>();
	   VelocidadenY=20;
	   Jugador=GameObject .Find ("Conde");
	   Vida =Random.Range (1f,15f);
	}
	  	
void OnTriggerEnter2D(Collider2D O)
{
   if (O .gameObject.tag=="Zombie")
     {
       Vida -=1;
     
       // At equal x neither branch runs, so the hit costs health but gives no knockback.
       if (Jugador.transform.position.x > RB.position.x)
       {
        
        RB.velocity =new Vector2(-VelocidadenX ,VelocidadenY);
       
      
       }
       if (Jugador.transform.position.x < RB.position.x)
       {
         
        RB.velocity =new Vector2 (VelocidadenX ,VelocidadenY);
     
      
       }
     
      }
   
   
}
	// Update is called once per frame
	void Update () 
	{
	 
	  if (Vida <=0)
      {
       Destroy (this .gameObject);
      }
      ContadorCaminar +=1*Time.deltaTime;
      if (ContadorCaminar <0.1f)
	  {
	  RB.velocity =new Vector2(-VelocidadenX ,VelocidadenY);
	  AN.Play("SaltandoD" );
	  // Jumping the counter to 0.2 makes the hop branch fire once per cycle. The jump to 1.1 after
	  // the stop does the same for the halt, and past 2 the counter resets to start the next hop.
	  ContadorCaminar=0.2f;
	  }
      if (ContadorCaminar >1 && ContadorCaminar<1.1f)
	 {
	 RB .velocity =new Vector2(0 ,0);
	 AN.Play("Base" );
	 ContadorCaminar=1.1f;
	 }
     if (ContadorCaminar >2f )
      {
       ContadorCaminar =0;
      }
	}
}
