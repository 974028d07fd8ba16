/*
 * Stays idle until another script sets Iniciado, as Botoncc does. It then destroys the "Musica"
 * object, starts its own AudioSource one second later, keeps playing the "N" animation and
 * instantiates ZB after random waits.
 */
using UnityEngine;

public class GZomBomba : MonoBehaviour {

	public GameObject ZB;
	private float Contador;
	public bool Iniciado;
	
	private Animator AN;
	
	private float VALORALEATORIO;
	
	private bool Canciontocada;
	
	private AudioSource Audio;
	
	private float Contadordos;
	private GameObject Musi;
	
	
	void Start () {
		
		AN=GetComponent<Animator>();
		
		VALORALEATORIO=Random.Range(0f,1f);
		
		Canciontocada=false;
		
		Audio=GetComponent<AudioSource>();
		
		Musi=GameObject.Find ("Musica");
	}
	
	// Update is called once per frame
	void Update () {
		
		if(Iniciado){
			// Canciontocada makes the song start only once; until then Destroy(Musi) is repeated
			// each frame.
			if(Canciontocada==false){
				
				Destroy(Musi);
				
				
				Contadordos=Contadordos+1*Time.deltaTime;
				
				if(Contadordos>1){
					
					Audio.Play();
					
					Canciontocada=true;
					
				}
				
			}
			
			AN.Play("N");
			
			
			
			
			
			
			Contador=Contador+1*Time.deltaTime;
			
				if(Contador>VALORALEATORIO){
				
					Instantiate (ZB);
				
					// Only the first wait, drawn in Start, is 0 to 1 s; each later one is 0 to 5
					// s.
					VALORALEATORIO=Random.Range(0f,5f);
				
					Contador=0;
				
				}
		
		}
		
	}
}
