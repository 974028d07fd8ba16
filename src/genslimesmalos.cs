/*
 * Instantiates Slimes at the prefab's own position after random waits of 0 to 5 s, drawing a new
 * wait after each spawn. Start overrides any Inspector value of valoraleatorio.
 */
using UnityEngine;

public class genslimesmalos : MonoBehaviour {

	public GameObject Slimes;
	
	public float Contador;
	
	public float valoraleatorio;
	
	void Start () {
		
		valoraleatorio= Random.Range(0f,5f);
		
	}
	
	// Update is called once per frame
	void Update () {
		
		Contador=Contador+1* Time.deltaTime;
		
		if(Contador> valoraleatorio){
			
			Instantiate(Slimes);
			
			Contador=0;
			
			valoraleatorio= Random.Range(0f,5f);
			
		}
		
	}
}
