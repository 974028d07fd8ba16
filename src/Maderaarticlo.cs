/*
 * Acts as a wood pickup: when the Character-tagged player collides with it, it adds 10 to the
 * ContadorMadera on the object named Mad, flags the increase and destroys itself.
 */
using UnityEngine;

public class Maderaarticlo : MonoBehaviour 
{
	private GameObject Madera ;
	// Use this for initialization
	void Start () 
	{
	 Madera =GameObject.Find("Mad");
	}
	
void OnCollisionEnter2D (Collision2D O)
{
  if (O .gameObject.tag=="Character") 
       
   {  
		ContadorMadera ScriptContadorMadera;
		ScriptContadorMadera =Madera.GetComponent<ContadorMadera>();
	    ScriptContadorMadera.Aumentodemadera =true;
		ScriptContadorMadera.Madera +=10 ;
		Destroy(this .gameObject);
						
	}      
}
	// Update is called once per frame
	void Update () 
	{
	 		
	    
	}
}
