/*
 * Drives a day cycle on its Animator from a seconds counter: "Atardecer" from 100 to 200,
 * "Anochecer" from 200 to 400, "Amanecer" from 400 to 600, then the counter resets to 0.
 */
using UnityEngine;

public class Dia : MonoBehaviour {

	private float Contador;
	
	private Animator AN;
	
	void Start () {
		
		
		AN=GetComponent<Animator>();
		
		// Starting at -100 puts the first "Atardecer" at 200 s; after each reset it comes 100 s
		// in.
		Contador=-100;
	}
	

	void Update () {
		
		Contador=Contador+1*Time.deltaTime;
		
		
		if(Contador<200 && Contador>100){
			
			AN.Play("Atardecer");
			
		}
		
		
		if(Contador<400 && Contador>200){
			
			AN.Play("Anochecer");
			
		}
		
		
		if(Contador<600 && Contador>400){
			
			AN.Play("Amanecer");
			
		}
		
		if(Contador>600){
			
			Contador=0;
			
		}
		
		
		
		
	}
}
