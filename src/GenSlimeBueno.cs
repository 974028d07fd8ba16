/*
 * Spawns a SlimAzul after the player pays wood. While a Character-tagged collider is in the
 * trigger, each Usarmadera call moves one unit from the Mad object's ContadorMadera to this
 * spawner. When the need reaches zero a SlimAzul is created and a new need between 7 and 12 is
 * drawn.
 */
using UnityEngine;

public class GenSlimeBueno : MonoBehaviour {
	public GameObject SlimAzul;
	// Use this for initialization
	
	private float Maderanecesaria;
	private GameObject Madera;
	
	private bool TocandoBarrera;
	
	
	

	void Start () 
	{
	  Maderanecesaria =10;  
      Madera =GameObject.Find("Mad");
	}
	
	public void Usarmadera ()
{
 if (TocandoBarrera==true ) 
     {
	   ContadorMadera ScriptContadorMadera;
		ScriptContadorMadera =Madera.GetComponent<ContadorMadera>();
	if (ScriptContadorMadera.Madera >0.5f)
		{ScriptContadorMadera.Madera -=1;
		Maderanecesaria -=1;
		ScriptContadorMadera.Aumentodemadera =true;}
		
		}


}
	void OnTriggerEnter2D (Collider2D O)

{
	if (O .gameObject.tag=="Character")
	
	
	{    
	   
		TocandoBarrera =true;
	
	}

}
void OnTriggerExit2D (Collider2D O)

{    
 if (O .gameObject.tag=="Character")
	{    
	   
		TocandoBarrera =false;
	}
}
	// Update is called once per frame
	void Update () 
	{
	 if (Maderanecesaria<=0 )
	   
	   {
	    Instantiate(SlimAzul );
		// The new need is a float, so 8.3, for example, takes nine payments to reach zero or
		// below.
		Maderanecesaria =Random.Range(7f,12f);
	    
      }
	}
}
