/*
 * Lets the player pay wood to unlock the Ccierra on the object named Cierra. While a
 * Character-tagged collider is in the trigger, each Usarmadera call moves one unit from the
 * ContadorMadera on the object named Mad into this build. After 15 units it sets that Ccierra's
 * Activa and destroys itself, and a TextMesh shows how many units are still needed.
 */
using UnityEngine;

public class DetCieera : MonoBehaviour {
	
	private Animator AN;
	
	public  TextMesh xD;
	
	
	private float Maderanecesaria;

	
	private bool TocandoBarrera;
	
	private GameObject Madera;
	private GameObject Cierra;

	// Use this for initialization
	void Start () 
	{
	AN=GetComponent <Animator> ();
	  Maderanecesaria=15;
	  TocandoBarrera=false;
	  Madera =GameObject.Find("Mad");
	  Cierra =GameObject.Find("Cierra");
	}
	
void OnTriggerEnter2D (Collider2D O)

{
	if (O .gameObject.tag=="Character")
	
	
	{    
	    AN .Play("J");
		TocandoBarrera =true;
	
	}

}
void OnTriggerExit2D (Collider2D O)

{    
 if (O .gameObject.tag=="Character")
	{    
	   AN .Play("NJ" );
		TocandoBarrera =false;
	}
}
public void Usarmadera ()
{
 if (TocandoBarrera==true ) 
     {
	   ContadorMadera ScriptContadorMadera;
		ScriptContadorMadera =Madera.GetComponent<ContadorMadera>();
	// More than 0.5 must be in stock before one unit is taken, and Aumentodemadera is flagged on
	// each payment.
	if (ScriptContadorMadera.Madera >0.5f)
		{ScriptContadorMadera.Madera -=1;
		Maderanecesaria -=1;
		ScriptContadorMadera.Aumentodemadera =true;}
		
		}


}
	// Update is called once per frame
	void Update () {
	// The "0" format shows the remaining need rounded to a whole number.
	xD.text =Maderanecesaria.ToString("0");
	if (Maderanecesaria <=0)
	    {
		TocandoBarrera =false;
		Ccierra ScriptCcierra;
		ScriptCcierra =Cierra.GetComponent<Ccierra>();
		ScriptCcierra.Activa =true;
		Destroy(this .gameObject);
	    }
	}
}
