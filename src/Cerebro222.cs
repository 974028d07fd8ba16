/*
 * Moves an object right at a random speed and destroys it once weapon hits use up its random
 * health, with a timed removal requested as well.
 */
using UnityEngine;

public class Cerebro222 : MonoBehaviour
 {
	
  private float Vida;
  private Rigidbody2D RB;

  private float VX;
  
	// Use this for initialization
		void Start () 
	{
	  // Float health from 1 to 5: for example, 2.3 needs three hits to reach zero or below.
	  Vida =Random.Range(1f,5f);
	  RB=GetComponent <Rigidbody2D>();
	  VX =Random.Range(5f,15f);
	}
  	
	void OnTriggerEnter2D(Collider2D O)
	{
	 if(O .gameObject.tag=="Arma")
	
       {
	    Vida -=1;
	   }

	}
	// Update is called once per frame
	void Update ()

	{  
	   Destroy(this.gameObject,20);
	   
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
