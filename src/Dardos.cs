/*
 * Stays inert until another script sets Activa, as DetLanzadora does. Once active, each
 * Zombie-tagged entry plays the attack animation and costs one of 3000 health, and the object is
 * destroyed at zero.
 */
using UnityEngine;

public class Dardos : MonoBehaviour {
	
	public Animator AN;
	public bool Activa;
	private bool AnimacionHecha;
	public float Vida;
	// Use this for initialization
	void Start () 
	{
	 AN=GetComponent <Animator>();
	 Activa =false;
	 AnimacionHecha=false;
	 Vida =3000;
	}
	

void OnTriggerEnter2D(Collider2D O)
{
 if (O .gameObject.tag=="Zombie" && Activa ==true)
    
    {
    AN.Play("A");
    Vida -=1;
     
     }
}
void OnTriggerExit2D(Collider2D O)
{
 if (O .gameObject.tag=="Zombie" && Activa ==true)
    
    {
    AN.Play("N");
     }
}
	// Update is called once per frame
	void Update () 
	{
	 if (Vida <=0)
            
		 {
		  Destroy(this .gameObject);
		  
		  }
	// Plays the idle animation only once, on the first frame after activation.
	if (Activa ==true && AnimacionHecha ==false)
		{
		
			AN.Play("N");
			AnimacionHecha =true;
		}		
	}
}
