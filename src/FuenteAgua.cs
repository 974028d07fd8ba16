/*
 * Fills water while the player stands in this trigger. On entry it plays Rio2, sets
 * Aguadentroyfuera to 1 on the ContadorAgua of the Agua-tagged object and starts adding water in
 * Update. On exit it plays Rio1, sets that field to 2 and stops adding.
 */
using UnityEngine;

public class FuenteAgua : MonoBehaviour 
{
	
	private Animator AN;
	private GameObject ContadordeaguaZ;
	private bool Incrementodeagua;
	
	void Start () 
	{
		AN=GetComponent <Animator> ();
	    ContadordeaguaZ=GameObject .FindGameObjectWithTag ("Agua");
	    Incrementodeagua=false;
	}
	
void OnTriggerEnter2D (Collider2D O)
{
	if (O.gameObject.tag=="Character")
	{
		AN.Play("Rio2");
		Incrementodeagua =true;
		ContadorAgua ScriptContadorAgua;
		ScriptContadorAgua =ContadordeaguaZ .GetComponent<ContadorAgua>();
		ScriptContadorAgua .Aguadentroyfuera =1f;

	}
}
void OnTriggerExit2D (Collider2D O)
{
	if (O.gameObject.tag=="Character")
	{
		Incrementodeagua =false;
	    AN.Play("Rio1");
		ContadorAgua ScriptContadorAgua;
		ScriptContadorAgua =ContadordeaguaZ .GetComponent<ContadorAgua>();
		ScriptContadorAgua .Aguadentroyfuera =2f;
	}
}	
	  
    
	// Update is called once per frame
	void Update () 
	{
	 if(Incrementodeagua ==true)
	 {
		ContadorAgua ScriptContadorAgua;
		ScriptContadorAgua =ContadordeaguaZ .GetComponent<ContadorAgua>();
	    // The amount is scaled by deltaTime, so 1.5 seconds inside adds 15 water.
	    ScriptContadorAgua .Agua +=10*Time .deltaTime;
	 }
	}
}
