using UnityEngine;

/// <summary>
/// Spikes that cost the character one health per touch.
/// </summary>
public class Disminuirvida : MonoBehaviour {


  private GameObject Jugador;
  	// Use this for initialization
	void Start () 
	{
	 
	}
	
	void OnTriggerEnter2D(Collider2D O)
	{
	 if(O .gameObject.tag=="Character")
	
       {
	// Looked up by name "Conde", so it hurts only that object's VidaPersonaje.
	Jugador =GameObject .Find ("Conde");
	 VidaPersonaje ScripPj;
	 ScripPj=Jugador.GetComponent<VidaPersonaje>();
	 ScripPj.Vida -=1;
		    
	   }

	}
	// Update is called once per frame
	void Update ()

	{  
	   

		 
	}
}
