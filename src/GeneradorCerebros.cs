using UnityEngine;

/// <summary>
/// Brain spawner alternating slow spawns (20 to 40 seconds) and fast bursts (up to 5 seconds).
/// </summary>
public class GeneradorCerebros : MonoBehaviour {
	public GameObject Cerebros;
	private float C;
	bool GenerarLento;
	private float ValoraleatorioL;
	private float ValoraleatorioR;
	private float Contador1;
	private float Contador2;
	// Use this for initialization
	void Start () 
	{
	 GenerarLento =true;
	 ValoraleatorioL=Random.Range(2f,4f);
	 ValoraleatorioR =Random.Range(0f,5f);
	}
	
	// Update is called once per frame
	void Update () 
	{
	 C +=1*Time.deltaTime;
	 // Slow mode lasts the first 121 seconds; the fast bursts run from 150 until the cycle resets
	 // at 200.
	 if (C >0 && C< 121 )
	    {
		 GenerarLento =true ;
		}
	// Fast bursts from 150 on.
	if (C >150) 
	    {
		GenerarLento =false ;
		}
	if (C>200 ) 
	    {
		C =0;
		}
	 if (GenerarLento ==true )
	    {
		 Contador2 =0;
		 Contador1 +=1*Time.deltaTime;
		 if (Contador1 >ValoraleatorioL )
		    {
			Contador1 =0;
			Instantiate(Cerebros);
			ValoraleatorioL=Random.Range(20f,40f);
			}
		 }
	 if (GenerarLento ==false )
	    {
		 Contador1=0;
		 Contador2 +=1*Time.deltaTime;
		 if (Contador2 >ValoraleatorioR )
		    {
		    Contador2 =0;
			Instantiate(Cerebros);
			ValoraleatorioR =Random.Range(0f,5f);
			}
		 }
	}
}
