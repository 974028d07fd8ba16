using UnityEngine;

/// <summary>
/// Pause control: timeScale 0 stops time-scaled motion and deltaTime; 1 resumes.
/// </summary>
public class Tiempo : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	
	}
	
public void TiempoPausado ()
{
 	Time.timeScale=0;
}
public void TiempoNOpausado ()
{
 	Time.timeScale=1;
}

    
	// Update is called once per frame
	void Update () 
	{
	
	}
}
