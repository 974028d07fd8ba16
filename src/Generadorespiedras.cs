/*
 * Spawns Piedra at this body's position every 1 to 3 s. It draws a fresh random gap after each
 * spawn and restarts the timer.
 */
using UnityEngine;

public class Generadorespiedras : MonoBehaviour {
    public GameObject Piedra;
    private float Contador;
    private float valoaleatorio;
    private Rigidbody2D RB;
	// Use this for initialization
	void Start () {
        valoaleatorio = Random.Range(1f,3f);
        RB = GetComponent<Rigidbody2D>();
	}
	
	// Update is called once per frame
	void Update () {
        Contador += 1 * Time.deltaTime;
        if(Contador > valoaleatorio)
        {
            // The spawn point comes from the Rigidbody2D, so this object needs one.
            Instantiate(Piedra, RB.position, Quaternion.identity);

            valoaleatorio = Random.Range(1f, 3f);
            Contador = 0;
        }
	}
}
