/*
 * Gives a rabbit a random wander: every few seconds it draws a new action from a value in 0 to 3,
 * walking right, walking left or standing still, while being kept between x 25 and 53. Weapon hits
 * take one of three health. At zero it drops one to three Carne prefabs, decided by a roll made at
 * Start, plays its death animation and is destroyed a few frames later.
 */
using UnityEngine;


public class Conejo : MonoBehaviour 
{
// Use this for initialization
	
	private float Vida;
	/// <summary>
	/// Up to 1 means walk right, above 1 up to 2 walk left, and above 2 stand still.
	/// </summary>
	private float Accionalazar;
	private float Duraciondeaccion;
	private float Contadordemuerteconejo;
	private Animator AN;
	private float Contador;
	private Rigidbody2D RB;
	private float VelocidadenX;
	private float Contadordecaminata;
	public GameObject Carne;
	private float Probabilidaddecarne;

	
void Start () 
{

      Vida=3;
       Accionalazar=Random .Range (0f ,3f);
       Duraciondeaccion=Random .Range (0f ,10f);
       AN=GetComponent <Animator > ();
       RB=GetComponent <Rigidbody2D> ();
       VelocidadenX=10;
       // Roll for the meat count: 0.4 drops one, 1.7 drops two and 2.5 drops three, while an exact
       // 0 drops none.
       Probabilidaddecarne=Random .Range (0f ,3f);
  
}

void OnTriggerEnter2D(Collider2D O)
{
 if (O .gameObject.tag=="Arma")
     {
       Vida -=1;
      }
}
// Update is called once per frame


   void Update () 
   
   {
 if (Vida <=0)
   
   {
   if(Probabilidaddecarne<=1&&Probabilidaddecarne>0)
     {
       Instantiate(Carne ,RB.position , Quaternion.identity);
       // Setting the roll to -1 makes every drop branch fail on later frames, so meat is spawned
       // only once.
       Probabilidaddecarne =-1;
     }
     if(Probabilidaddecarne <=2 && Probabilidaddecarne>1)
     {
       Instantiate(Carne ,RB.position , Quaternion.identity);
       Instantiate(Carne ,RB.position , Quaternion.identity);
       Probabilidaddecarne =-1;
     }
     if(Probabilidaddecarne>2)
     {
       Instantiate(Carne ,RB.position , Quaternion.identity);
       Instantiate(Carne ,RB.position , Quaternion.identity);
       Instantiate(Carne ,RB.position , Quaternion.identity);
       Probabilidaddecarne =-1;
     }
   
    AN.Play("ConejoMuerte");
     // This counts frames, not seconds, so destruction comes on the third frame after death, and
     // the movement code below still runs on those frames.
     Contadordemuerteconejo +=1;
      if (Contadordemuerteconejo >2)
    {  
     Destroy (gameObject);
     }
   }

   Contador +=1*Time.deltaTime;

   // When the action's random duration runs out, a fresh action and duration are drawn and the
   // timer restarts.
   if(Contador >Duraciondeaccion)
   {
    
     Duraciondeaccion=Random .Range (0f ,10f);
     Accionalazar=Random .Range (0f ,3f);
     Contador=0 ;
    }

    if(Accionalazar <=1)
    {
      if (RB.position.x<53)
      {

       Contadordecaminata +=1*Time.deltaTime;
       // The threshold is redrawn every frame, so each walking frame has its own chance of ending
       // the walk and rerolling the action.
       if(Contadordecaminata >Random .Range (0f ,3f))
        {
          Duraciondeaccion=Random .Range (0f ,10f);
          Accionalazar=Random .Range (0f ,3f);
          Contador =0; 
          Contadordecaminata =0;
        }

       AN.Play("ConejoDerecha");
       RB.velocity = new Vector2 (VelocidadenX,0);
      }

    }
    
    if(Accionalazar >1 && Accionalazar <=2)
    {
      if (RB.position.x>25)
      {

       Contadordecaminata +=1*Time.deltaTime;
       if(Contadordecaminata >Random .Range (0f ,3f))
        {
          Duraciondeaccion=Random .Range (0f ,10f);
          Accionalazar=Random .Range (0f ,3f);
          Contador =0; 
          Contadordecaminata =0;
        }
       RB.velocity = new Vector2 (-VelocidadenX,0);
       AN.Play("ConejoIzquierda");
      }
    }

    if(Accionalazar >2 && Accionalazar <=3)
    {
      RB .velocity =new Vector2 (0,0);
     AN.Play("ConejoArriba");

    }
    // These edge checks override the chosen action: they push the rabbit back inside the 25 to 53
    // band and reroll its action.
    if (RB.position .x>53)
    {
      RB .velocity = new Vector2 (-VelocidadenX ,0);
      AN.Play("ConejoIzquierda");
      Duraciondeaccion=Random .Range (0f ,10f);
       Accionalazar=Random .Range (0f ,3f);
       Contador=0 ;
    }
    if (RB.position .x <25)
    {    
        AN.Play("ConejoDerecha");

        Duraciondeaccion=Random .Range (0f ,10f);
       Accionalazar=Random .Range (0f ,3f);
       Contador=0 ;
        RB .velocity =new Vector2 (VelocidadenX,0);
      
    }

   
	}
}
