/*
 * Spawns Zombie1P at this object's Rigidbody2D position after random waits that get shorter with
 * play time: the full drawn wait before 60 s, half of it until 120 s, and a quarter after that.
 * One Contador serves all three phases, so a wait in progress carries over a phase change.
 */
using UnityEngine;

public class GenZomb2 : MonoBehaviour {

	
	private float Contador;
	public GameObject Zombie1P; 
	private float Intensidadaleatoria;
	private float ContadorNivelascendente;
	
	private Rigidbody2D RB;
	
	
	void Start () {
		
		// Only the first wait is 1 to 5 s; each one drawn after a spawn is 1 to 15 s.
		Intensidadaleatoria=Random.Range(1f,5f);
		
		RB=GetComponent<Rigidbody2D>();
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		ContadorNivelascendente=ContadorNivelascendente+1*Time.deltaTime;
		
		
		if(ContadorNivelascendente<60){
		
			
		Contador=Contador+1*Time.deltaTime;
		
		if(Contador>Intensidadaleatoria){
			
			Instantiate (Zombie1P,RB.position,Quaternion.identity);
			
			Intensidadaleatoria=Random.Range(1f,15f);	
			
			Contador=0;
			
		}
		
		}
		
		
		
		if(ContadorNivelascendente>=60 && ContadorNivelascendente<120){
			
			
			Contador=Contador+1*Time.deltaTime;
			
			if(Contador>Intensidadaleatoria/2){
				
				Instantiate (Zombie1P,RB.position,Quaternion.identity);
				
				Intensidadaleatoria=Random.Range(1f,15f);	
				
				Contador=0;
				
			}
			
		}
		
		if(ContadorNivelascendente>=120){
			
			Contador=Contador+1*Time.deltaTime;
			
			// Example: a drawn 12 means a 12 s gap before 60 s, 6 s until 120 s, and 3 s here.
			if(Contador>Intensidadaleatoria/4){
				
				Instantiate (Zombie1P,RB.position,Quaternion.identity);
				
				Intensidadaleatoria=Random.Range(1f,15f);	
				
				Contador=0;
				
			}
			
		}
		
		
		
		
		
		
		
		
	}
}
