using UnityEngine;

/// <summary>
/// Counts seconds from spawn. It spawns Cerebros past 157 seconds and removes itself past 160.
/// </summary>
public class C2 : MonoBehaviour {

	public GameObject Cerebros;
	private float C;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		
		C=C+1*Time.deltaTime;
		
		if(C>157){
			
			Instantiate(Cerebros);
			
		}
		
		if(C>160){
			
			
			Destroy(this.gameObject);
			
			
		}
	}
}
