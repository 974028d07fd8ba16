/*
 * Controls the player's body and animations. Horizontal movement comes from flags set by the
 * public Tecla methods, while W jumps, F attacks and Q swaps weapons, all read through Input.
 * Numerodesaltos splits Update into an airborne branch (below 2) and a ground branch (2), and only
 * a collision with a "Suelo" object sets it back to 2. Every animation name is chosen from
 * Cambiodearma (axe at 1, sword at 2) and from the facing flag Derecha.
 */
using UnityEngine;


public class MC : MonoBehaviour {

	private Rigidbody2D RB;
	public float VelocidadenX;
	public float VelocidadenY;
	
	/// <summary>
	/// Jumps left: 2 on the ground, 1 after the first jump, 0 after the second. It is a float, so
	/// checks use half-way thresholds such as 1.5 and 0.9. Walking off an edge does not change it,
	/// so the ground branch keeps running.
	/// </summary>
	private float Numerodesaltos;
	
	private Animator AN;
	
	/// <summary>
	/// While one walking flag is set, the other direction's key is ignored until the first key's
	/// release clears it. Holding D and then pressing A flips Derecha but keeps the body moving
	/// right.
	/// </summary>
	private bool Caminandoaladerecha;
	private bool Caminandoalaizquierda;
	
	private float Cambiodearma;
	
	private bool Derecha;
	private bool Atacando;
	
	private bool TeclaDzActiva;
	private bool TeclaDzArriba;
	
	private bool TeclaAzActiva;
	private bool TeclaAzArriba;
	
	void Start () {
		
		RB=GetComponent<Rigidbody2D>();
		
		// These overwrite any Inspector values for the public speeds.
		VelocidadenX=20;
		VelocidadenY=30;
		
		Numerodesaltos=2;
		
		AN=GetComponent<Animator>();
		
		Caminandoaladerecha=false;
		
		Caminandoalaizquierda=false;
		
		Cambiodearma=1;
		
		Derecha=true;
		
		Atacando=false;
		
		
	}
	
	/// <summary>
	/// Each key has a held flag and a released flag, set by its button's events. The released flag is
	/// one-shot: on the ground Update plays the idle pose once and clears it.
	/// </summary>
	public void TeclaDactiva(){
		
		
		TeclaDzActiva=true;
		TeclaDzArriba=false;
	}
	
	public void TeclaDactivafalso(){
		
		
		TeclaDzActiva=false;
		TeclaDzArriba=true;
		
	}
	
	
	
	public void TeclaAactiva(){
		
		
		TeclaAzActiva=true;
		TeclaAzArriba=false;
	}
	
	public void TeclaAactivafalso(){
		
		
		TeclaAzActiva=false;
		TeclaAzArriba=true;
		
	}
	
	void OnCollisionEnter2D(Collision2D O){
		
		if(O.gameObject.tag == "Suelo"){
			
			// Touching a "Suelo" collider restores both jumps, ends the attack (a held F starts it
			// again), and plays the idle pose for the current weapon and facing.
			Numerodesaltos=2;
			Atacando=false;
			
			if(Cambiodearma<1.5){
				
				if(Derecha){
					
					AN.Play ("HachaDerecha");
					
				}
				
				
				
				if(Derecha==false){
					
					AN.Play ("HachaIzquierda");
					
				}
				
				
				
			}
			
			
			if(Cambiodearma>1.5){
				
				if(Derecha){
					
					AN.Play ("EspadaDerecha");
					
				}
				
				
				
				if(Derecha==false){
					
					AN.Play ("EspadaIzquierda");
					
				}
				
				
				
			}
			
		}
		
	}
	
	
	void Update () {
		
		Debug.Log(Derecha);
		
		Debug.Log(Cambiodearma);
		
		if(TeclaDzActiva){
			
				Derecha=true;
			
		}
		
		
		
		// Runs after the D check, so with both keys held the character faces left.
		if(TeclaAzActiva){
			
			Derecha=false;
			
		}
		
		
		
		
		
		// In the air the keys still steer, but no running animation is played. The release flags
		// clear the walking flags here but stay set, so the ground branch consumes them after
		// landing.
		if(Numerodesaltos<1.5){
			
			if(Caminandoalaizquierda==false){
				if(TeclaDzActiva){
					
					RB.velocity=new Vector2(VelocidadenX,RB.velocity.y);
					
					Caminandoaladerecha=true;
					
				}
				
			}
			
			if(TeclaDzArriba){
				
				Caminandoaladerecha=false;
				
			}
			
			
			
			if(Caminandoaladerecha==false){
				
				if(TeclaAzActiva){
					
					RB.velocity=new Vector2(-VelocidadenX,RB.velocity.y);
					
					Caminandoalaizquierda=true;
					
				}
				
			}
			
			if(TeclaAzArriba){
			
				Caminandoalaizquierda=false;
				
			}
			
			
			
			
			

			
			
		}


		// Trace with the sword from the ground: the first W jumps and leaves 1; the second W
		// jumps, leaves 0, and the check below swaps in the second-jump animation; a third W does
		// nothing.
		if(Numerodesaltos>0.5){
			
			if(Input.GetKeyDown(KeyCode.W)){
				
				if(Numerodesaltos>0.9){
					
					// With the axe (Cambiodearma 1), W neither jumps nor uses up a jump.
					if(Cambiodearma>1.5){
					
					RB.velocity=new Vector2(RB.velocity.x,VelocidadenY);
					
					Numerodesaltos=Numerodesaltos-1;
					
					if(Derecha){
						
						AN.Play("EspadaBrincandoD");
						
					}
					
					
					
					if(Derecha==false){
						
						AN.Play("EspadaBrincandoI");
						
					}
					
					}
				
					
				}
				
				if(Numerodesaltos<0.9)
				if(Cambiodearma>1.5){
					
					
					if(Derecha){
						
						AN.Play("EspadaBrincandoD2");
						
					}
					
					
					
					if(Derecha==false){
						
						AN.Play("EspadaBrincandoI2");
						
					}
					
				}
				
			}
			
		}
		
		
		
		// This branch comes after the jump check, so on the frame of a jump Numerodesaltos is
		// already 1 and the running poses cannot replace the jump animation.
		if(Numerodesaltos>1.5){
			
			if(Caminandoalaizquierda==false){
				
				if(TeclaDzActiva){
					
					Caminandoaladerecha=true;
					
					// Releasing D does not zero this x velocity; only the flags and the pose
					// change.
					RB.velocity=new Vector2(VelocidadenX,RB.velocity.y);
					
					if(Atacando==false){
						
						if(Cambiodearma<1.5){
							
							AN.Play("HachaCorriendoDerecha");
							
						}
						
						
						if(Cambiodearma>1.5){
							
							AN.Play ("EspadaCorriendoDerecha");
							
						}
						
					}
					
				}
				
			}
			
			if(TeclaDzArriba){
				
				
				Caminandoaladerecha=false;
				
				
				if(Cambiodearma<1.5){
					
					AN.Play ("HachaDerecha");
					
				}
				
				
				
				
				if(Cambiodearma>1.5){
					
					AN.Play ("EspadaDerecha");
					
				}
				
				
				
				TeclaDzArriba=false;
			}
			
			
			
			if(Caminandoaladerecha==false){
				
				if(TeclaAzActiva){
					
					Caminandoalaizquierda=true;
					
					RB.velocity=new Vector2(-VelocidadenX,RB.velocity.y);
					
					if(Atacando==false){
						
						if(Cambiodearma<1.5){
							
							AN.Play("HachaCorriendoIzquierda");
							
						}
						
						
						if(Cambiodearma>1.5){
							
							AN.Play ("EspadaCorriendoIzquierda");
							
						}
						
					}
					
				}
				
			}
			
			if(TeclaAzArriba){
				
				
					Caminandoalaizquierda=false;
				
				
				if(Cambiodearma<1.5){
					
					AN.Play ("HachaIzquierda");
					
				}
				
				
				
				
				if(Cambiodearma>1.5){
					
					AN.Play ("EspadaIzquierda");
					
				}
				
				
				
				TeclaAzArriba=false;
			}
			
			
			
			
			
			
			// F is read every frame while held. Atacando stops the running animations from
			// replacing the attack pose, but movement still applies.
			if(Input.GetKey(KeyCode.F)){
				
				Atacando=true;
				
				if(Cambiodearma<1.5){
					
					if(Derecha){
						
						AN.Play ("HachazoDerecha");
						
					}
					
					
					
					if(Derecha==false){
						
						AN.Play ("HachazoIzquierda");
						
					}
					
					
					
				}
				
				
				if(Cambiodearma>1.5){
					
					if(Derecha){
						
						AN.Play ("EspadazoD1");
						
					}
					
					
					
					if(Derecha==false){
						
						AN.Play ("EspadazoI1");
						
					}
					
					
					
				}
				
				
			}
			
			
			
			if(Input.GetKeyUp(KeyCode.F)){
				
				Atacando=false;
				
				
				if(Cambiodearma<1.5){
					
					if(Derecha){
						
						AN.Play ("HachaDerecha");
						
					}
					
					
					
					if(Derecha==false){
						
						AN.Play ("HachaIzquierda");
						
					}
					
					
					
				}
				
				
				if(Cambiodearma>1.5){
					
					if(Derecha){
						
						AN.Play ("EspadaDerecha");
						
					}
					
					
					
					if(Derecha==false){
						
						AN.Play ("EspadaIzquierda");
						
					}
					
					
					
				}
				
				
			}
			
			
		}
		
		
		
		
		if(Input.GetKeyDown(KeyCode.Q)){
			
			// From the sword the swap goes back to the axe, so the axe pose is played.
			if(Cambiodearma>1.9){
				
				if(Derecha){
					
					AN.Play ("HachaDerecha");
					
				}
				
				
				
				if(Derecha==false){
					
					AN.Play ("HachaIzquierda");
					
				}
				
				
			}
			
			
			// Example: 1 becomes 2 and the sword pose plays below; 2 becomes 3 and wraps to 1, so
			// only the axe pose above has played.
			Cambiodearma=Cambiodearma+1;
			
			if(Cambiodearma>2.9){
				Cambiodearma=1;
			}
			
			if(Cambiodearma>1.9){
				
				if(Derecha){
					
					AN.Play ("EspadaDerecha");
					
				}
				
				
				
				if(Derecha==false){
					
					AN.Play ("EspadaIzquierda");
					
				}
				
				
				
			}
			
		}
		
		
		
		
		
	}
}
