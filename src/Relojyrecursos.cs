/*
 * Runs a wood-fed upgrade station with four levels. While a "Character"-tagged collider stays in
 * the trigger, each call to Usarmadera moves one wood from the ContadorMadera of "Mad" into this
 * station. Once the wood needed reaches 0, Update counts 25 s down on the TextMesh, then raises
 * the "Granja" GranjaS.Nivel and its own level and asks for 25 wood again. Level 4 stops taking
 * wood and instead spawns a Conejo every 200 s, showing the seconds left.
 */
using UnityEngine;

public class Relojyrecursos : MonoBehaviour {

	private Animator AN;
	private float Maderanecesaria;
	private float Niveldemejora;
	public TextMesh Informacionmaderaytiempo;
	private GameObject Fuentemadera;
	private float Contadorparavolveraconstruir;
	private GameObject GranjaZ;
	/// <summary>
	/// Set by the stay callback and cleared on exit; Usarmadera only spends wood while it is true.
	/// </summary>
	private bool EstandoenGranja;
	public GameObject Conejo;
	private float Contadorparaconejear;
	private float valorfinal;
	private AudioSource Audio;
	
	void Start () {
		AN=GetComponent<Animator>();
		Niveldemejora=1;
		Maderanecesaria=10;
		Fuentemadera=GameObject.Find ("Mad");
		Contadorparavolveraconstruir=25;
		GranjaZ=GameObject.Find ("Granja");
		EstandoenGranja=false;
		valorfinal=200;
		Audio=GetComponent<AudioSource>();
		
		
		
		
	}
	
	void OnTriggerStay2D(Collider2D O ){
		
		
		if(O.gameObject.tag == "Character"){
			
			// At level 4 the trigger does nothing, and while the timer runs (wood needed 0) the
			// flag is left as it was.
			if(Niveldemejora<3.5){
				
				if(Contadorparavolveraconstruir>0.5f){
					
					
					if(Maderanecesaria>0.5f){
						
						EstandoenGranja=true;
						
						AN.Play ("RecursoDentro");
					}
					
				}
				

				
				
			}
			
		}
		
		
	}
	
	void OnTriggerExit2D(Collider2D O){
		
		if(O.gameObject.tag == "Character"){
			
			if(Niveldemejora<3.5){
				
				EstandoenGranja=false;

				if(Contadorparavolveraconstruir>0.5f){
					
					
					if(Maderanecesaria>0.5f){
						
						AN.Play ("Recurso");
					}
					
				}
				

			}
			
		}
		
		
		
	}
	
	public void Usarmadera(){
		
		
		
		
		ContadorMadera ScriptContadorMadera=Fuentemadera.GetComponent<ContadorMadera>();
		
		
		// The 0.5 thresholds on float counts mean at least one unit: both the stock and the
		// remaining need must be 1 or more.
		if(ScriptContadorMadera.Madera>0.5f){
			
			if(Maderanecesaria>0.5f){
				
				if(EstandoenGranja){
					
					Maderanecesaria=Maderanecesaria-1;
					
					ScriptContadorMadera.Madera=ScriptContadorMadera.Madera-1f;
					
					Audio.Play();
					
					ScriptContadorMadera.Aumentodemadera=true;
					
				}
				
				
				
				
				
				
			}
			
		}
		
		
		
		
		
		
		
		
		
		
		
	}
	

	void Update () {
		
		
		// The level blocks run in order within one frame, so the block for the new level already
		// runs on the frame an upgrade finishes.
		if(Niveldemejora==1){
			
			Informacionmaderaytiempo.text=Maderanecesaria.ToString("0");
			
			if(Maderanecesaria<0.5){
				
				AN.Play("Reloj");
				
				Contadorparavolveraconstruir=Contadorparavolveraconstruir-1*Time.deltaTime;
				
				// ToString("0") rounds to a whole number, so 24.6 seconds shows as 25.
				Informacionmaderaytiempo.text=Contadorparavolveraconstruir.ToString("0");
				
				if(Contadorparavolveraconstruir<0){
					
					
					
					AN.Play ("RecursoFuera");
					
					GranjaS ScriptGranjaS=GranjaZ.GetComponent<GranjaS>();
					
					ScriptGranjaS.Nivel=2;
					
					Contadorparavolveraconstruir=25;
					
					Niveldemejora=2;
					
					Maderanecesaria=25;
					
				}
				
			}

			
			
			
		}
		
		if(Niveldemejora==2){
			
			Informacionmaderaytiempo.text=Maderanecesaria.ToString("0");
			
			if(Maderanecesaria<0.5){
				
				AN.Play("Reloj");
				Contadorparavolveraconstruir=Contadorparavolveraconstruir-1*Time.deltaTime;
				
				Informacionmaderaytiempo.text=Contadorparavolveraconstruir.ToString("0");
				
				if(Contadorparavolveraconstruir<0){
					
					
					
					AN.Play ("RecursoFuera");
					
					GranjaS ScriptGranjaS=GranjaZ.GetComponent<GranjaS>();
					
					ScriptGranjaS.Nivel=3;
					
					Contadorparavolveraconstruir=25;
					
					Niveldemejora=3;
					
					Maderanecesaria=25;
					
				}
				
			}

			
			
			
		}
		
		
		if(Niveldemejora==3){
			
			Informacionmaderaytiempo.text=Maderanecesaria.ToString("0");
			
			if(Maderanecesaria<0.5){
				
				AN.Play("Reloj");
				Contadorparavolveraconstruir=Contadorparavolveraconstruir-1*Time.deltaTime;
				
				Informacionmaderaytiempo.text=Contadorparavolveraconstruir.ToString("0");
				
				if(Contadorparavolveraconstruir<0){
					
					// The last upgrade plays "Reloj" again rather than "RecursoFuera".
					AN.Play("Reloj");
					
					GranjaS ScriptGranjaS=GranjaZ.GetComponent<GranjaS>();
					
					ScriptGranjaS.Nivel=4;
					
					Contadorparavolveraconstruir=25;
					
					Niveldemejora=4;
					
					Maderanecesaria=25;
					
				}
				
			}

			
			
			
		}
		
		
			if(Niveldemejora==4){
				
				valorfinal=200-Contadorparaconejear;
				
				Informacionmaderaytiempo.text=valorfinal.ToString("0");
				
				Contadorparaconejear=Contadorparaconejear+1*Time.deltaTime;
				
				// The counter is below 0.2 only on the first frame after it is 0, so one Conejo
				// spawns and the jump to 0.3 blocks more. After 200 s it resets to 0 and the next
				// frame spawns again; the first spawn comes on the frame level 4 begins.
				if(Contadorparaconejear<0.2){
					
					Instantiate (Conejo);
					
					Contadorparaconejear=0.3f;
					
				}
				
				if(Contadorparaconejear>200){
					
					Contadorparaconejear=0;
					
				}
				
				
			}
			

		
	}
}
