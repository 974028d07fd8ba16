/*
 * Shows growth levels. When Nivel is set to 2 or 3 from outside, it plays that stage's animation
 * and sound once, then parks Nivel at 7 so neither branch repeats.
 */
using UnityEngine;

public class GranjaS : MonoBehaviour {
	
	private Animator AN;
	public float Nivel;
	AudioSource Audio;
	bool Audiotocado;
	// Use this for initialization
	void Start () 
	{
	  AN=GetComponent <Animator> ();
      Nivel=1;
      Audiotocado =false;
      Audio=GetComponent <AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () 
	{
	  if (Nivel==2)
	     {
	      AN.Play("Granja2");
	     Audio .Play();
	     Audiotocado =false;
	     Nivel =7;
	     }
	   if (Nivel==3)
	     {
	      AN.Play("Granja3");
	     Audio .Play();
	     Audiotocado =false;
	     Nivel =7;
	     }
	   // Level 4 is not parked, so its animation is replayed every frame, while Audiotocado limits
	   // the sound to a single play.
	   if (Nivel==4)
	     {
	      AN.Play("Granja4");
	     if(Audiotocado ==false)
	     {Audio .Play();
	     Audiotocado =true;}
	     }
	   
	}
}
