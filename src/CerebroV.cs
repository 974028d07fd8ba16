/*
 * Places the object at a random height between -2 and 9 and moves it right at a random speed. It
 * is destroyed once weapon hits use up its random health, or while a Lobo-tagged collider overlaps
 * it.
 */
using UnityEngine;

public class CerebroV : MonoBehaviour {
	
  private float Vida;
  private Rigidbody2D RB;

  private float VX;
  
	// Use this for initialization
		void Start () 
	{
	  Vida =Random.Range(1f,5f);
	  RB=GetComponent <Rigidbody2D>();
	  VX =Random.Range(5f,15f);
	  RB.position=new Vector2(RB.position .x,Random.Range(-2f,9f));
	}
  	
	void OnTriggerEnter2D(Collider2D O)
	{
	 if(O .gameObject.tag=="Arma")
	
       {
	    Vida -=1;
	   
	   }

	}
	 void OnTriggerStay2D(Collider2D O)
    {
        if (O.gameObject.tag == "Lobo")
        {

            Destroy(this.gameObject);
        }
    }
	// Update is called once per frame
	void Update ()

	{  
	   
		if (Vida <=0)
		{
		 Destroy(this.gameObject);
		}
		 if (Vida >0)
		 {
		  RB.velocity =new Vector2(VX,0);
		 
		  
		 }
	}
}
