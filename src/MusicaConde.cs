/*
 * Starts a sequence when a "Character"-tagged collider enters. On the next frame it sets Iniciodos
 * on the GenZhi of "GenZHielo" and Iniciado on the Piez of "Pie", destroys "M1", and plays its own
 * audio and animation "A"; Mustocada makes this happen only once. From then on a seconds counter
 * shows "CCC" at once, "C" between 50 and 51 s, and "CC" between 55 and 56 s.
 */
using UnityEngine;

public class MusicaConde : MonoBehaviour {

	
	private AudioSource Audio;
	private bool Inicio;
	private bool Mustocada;
	
	private GameObject MUS;
	
	private Animator AN;
	
	private GameObject Pieataque;
	
	private GameObject GZ;
	
	private GameObject C;
	private GameObject CC;
	private GameObject CCC;
	private float Contador;
	
	
	void Start () {
		
		Audio=GetComponent<AudioSource>();
		
		Inicio=false;
		
		Mustocada=false;
		
		MUS=GameObject.Find ("M1");
		
		AN=GetComponent<Animator>();
		
		Pieataque=GameObject.Find ("Pie");
		
		GZ=GameObject.Find("GenZHielo");
		
		
		// The three objects are found before being hidden because GameObject.Find returns only
		// active objects.
		C=GameObject.Find ("C");
		
		CC=GameObject.Find("CC");
		
		CCC=GameObject.Find("CCC");
		
		C.SetActive(false);
		
		CC.SetActive(false);
		
		CCC.SetActive(false);
		
	}
	
	void OnTriggerEnter2D(Collider2D O){
		
		if(O.gameObject.tag == "Character"){
			
			Inicio=true;
			
		}
		
	}
	

	void Update () {
		
		if(Inicio){
			
			CCC.SetActive(true);
			
			
			
			Contador=Contador+1*Time.deltaTime;
			
			if(Contador>50 && Contador<51){
				
				
				C.SetActive(true);
				
			}
			
			if(Contador>55 && Contador<56){
				
				
				CC.SetActive(true);
				
			}
			
			
			
			
			
			
			
			
			if(Mustocada==false){
				
				GenZhi ScriptGenZhi=GZ.GetComponent<GenZhi>();
				
				ScriptGenZhi.Iniciodos=true;
				
				
				Piez PZ=Pieataque.GetComponent<Piez>();
				
				PZ.Iniciado=true;
				
				
				Destroy(MUS);
				
				Audio.Play();
				
				Mustocada=true;
				
				
				
				
				AN.Play("A");
				
				
				
				
			}
			
			
		}
	}
}
