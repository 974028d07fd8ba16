/*
 * Spawns Zombie1P with Instantiate(prefab), so at the prefab's own position, after random waits
 * that shrink with play time: the full wait before 60 s, half until 120 s, and a quarter after
 * that, all counted by one Contador.
 */
using UnityEngine;

public class GenZombie1 : MonoBehaviour {

	
	private float Contador;
	public GameObject Zombie1P; 
	private float Intensidadaleatoria;
	private float ContadorNivelascendente;
	
	void Start () {
		
		// The first wait is 1 to 5 s; later ones, drawn after each spawn, are 1 to 15 s, so a
		// drawn 8, for example, becomes a 2 s gap after 120 s.
		Intensidadaleatoria=Random.Range(1f,5f);
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		ContadorNivelascendente=ContadorNivelascendente+1*Time.deltaTime;
		
		
		if(ContadorNivelascendente<60){
		
			
		Contador=Contador+1*Time.deltaTime;
		
		if(Contador>Intensidadaleatoria){
			
			Instantiate (Zombie1P);
			
			Intensidadaleatoria=Random.Range(1f,15f);	
			
			Contador=0;
			
		}
		
		}
		
		
		
		if(ContadorNivelascendente>=60 && ContadorNivelascendente<120){
			
			
			Contador=Contador+1*Time.deltaTime;
			
			if(Contador>Intensidadaleatoria/2){
				
				Instantiate (Zombie1P);
				
				Intensidadaleatoria=Random.Range(1f,15f);	
				
				Contador=0;
				
			}
			
		}
		
		if(ContadorNivelascendente>=120){
			
			Contador=Contador+1*Time.deltaTime;
			
			if(Contador>Intensidadaleatoria/4){
				
				Instantiate (Zombie1P);
				
				Intensidadaleatoria=Random.Range(1f,15f);	
				
				Contador=0;
				
			}
			
		}
		
		
		
		
		
		
		
		
	}
}
