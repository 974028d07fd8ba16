/*
 * A door with 40 hit points that loses one per "Arma" entry. It plays the "2" and "1" damage
 * states, and at 0 or below plays its sound once, then "0", and destroys itself 0.5 s later.
 */
using UnityEngine;

public class Puertttt : MonoBehaviour {

	
	private float Vida;
	private AudioSource Audio;
	private Animator AN;
	
	void Start () {
		
		
		Vida=40;
		
		AN=GetComponent<Animator>();
		
		Audio=GetComponent<AudioSource>();
		
	}
	
	
	void OnTriggerEnter2D(Collider2D O){
		
		if(O.gameObject.tag == "Arma"){
			
			Vida=Vida-1;
			
			
		}
		
	}
	
	void Update () {
		
		if(Vida<=30 && Vida>=28){
			
			// Jumping past the range makes each state play only once and skips hits: from 40 it
			// takes 10 hits to reach 30, 17 to reach 10, then 8 more, 35 in all.
			Vida=27;
			AN.Play("2");
			
		}
		
		
		if(Vida<=10 && Vida>=9){
			
			Vida=8;
			AN.Play("1");
			
		}
		
		if(Vida<=0){
			
			
			if(Vida>-3){
			
			Audio.Play();
			
			Vida=-4;
			
			}
			
			AN.Play("0");
			
			Destroy(this.gameObject,0.5f);
			
			
		}
		
		
	}
}
