/*
 * Counts weapon hits down from 30 and shows damage: "2" at 21 to 24 and "1" at 13 to 14. At 0 it
 * plays its sound, spawns G once, plays "0" and then destroys itself.
 */
using UnityEngine;

public class PuertaMarmol : MonoBehaviour {

	private Animator AN;
	private float ValorAn;
	
	public GameObject G;
	
	private AudioSource Audio;
	
	void Start () {
		AN=GetComponent<Animator>();
		
		ValorAn=30;
		
		Audio=GetComponent<AudioSource>();
		
	}
	

	void OnTriggerEnter2D(Collider2D O ){
		
		if(O.gameObject.tag == "Arma"){
			
			ValorAn=ValorAn-1;
			
		}
		
		
	}
	
	void Update () {
		
		if(ValorAn>20 && ValorAn<25){
			
			AN.Play("2");
			
		}
		
		if(ValorAn>12 && ValorAn<15){
			
			AN.Play("1");
			
		}
		
		if(ValorAn<=0){
			
			
			if(ValorAn>-1){
			
			Audio.Play();
							
			Instantiate(G);
			
			// Setting -1 makes the block above run only once. The value then drops with time and
			// passes -5 about 4 s later if no more hits land.
			ValorAn=-1;
			}
			
			
			AN.Play("0");

			ValorAn=ValorAn-1*Time.deltaTime;
			
			if(ValorAn<-5){
				
				
				Destroy(this.gameObject);
				
			}
			
		}
		
	}
}
