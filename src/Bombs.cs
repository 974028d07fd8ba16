/*
 * Moves an object right at a random speed until weapon hits use up its random health. It then
 * stops, plays an explosion animation and sound, moves far up out of view and is destroyed.
 */
using UnityEngine;

public class Bombs : MonoBehaviour {
	
  private float Vida;
  private float Velocidad;
  private Rigidbody2D RB;
  private float Contador;
  private Animator AN;
  AudioSource Audio;
  
  // Use this for initialization
	void Start () 
	{
	  Vida =Random.Range(1f,35f);
	  Velocidad =Random.Range(1f,25f);
	  RB=GetComponent <Rigidbody2D>();
	  AN =GetComponent <Animator>(); 
	  Audio=GetComponent <AudioSource> ();
      
	}
  void OnTriggerEnter2D (Collider2D O)
  {
    if (O .gameObject.tag=="Arma")
    
      {
       Vida -=1;
      }
  }
  void Update()
  {
     if (Vida >0)
    {
     RB.velocity=new Vector2(Velocidad,0);
    }
     if (Vida <=0)
    {
      // The 0.8 to 0.9 window plays the sound once: setting Contador to 0.9 puts it on the
      // window's upper bound, so at 0.85 it jumps to 0.9 and the strict test fails from then on.
      if (Contador >0.8f && Contador <0.9f )
        {
         Audio.Play();
          Contador=0.9f;
        }
      RB.velocity =new Vector2(0,0);
      AN.Play("Expl");
      Contador +=1*Time.deltaTime;
      if (Contador >1.7f)
      {
       // Past 1.7 seconds the body is lifted to y 1000 and destruction is scheduled two seconds
       // later.
       RB.transform . position =new Vector2 (RB.position .x,1000);
       Destroy(gameObject,2);
      
      }
    }
  }
}
