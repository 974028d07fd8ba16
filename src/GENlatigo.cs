/*
 * Spawns Latigo at this body's position in a 120-second cycle. During the first 100 s each gap is
 * 1 to 20 s; from 100 s to 120 s it is 0 to 0.5 s.
 */
using UnityEngine;

public class GENlatigo : MonoBehaviour {
    public GameObject Latigo;
    private float ContadorGenerarlatigos;
    private float tiempoaleatoriodegenerarlatigos;
    private float Tiempodecreaciondelatigos;
    private float Tiempodeesperaáralatigos;
    private Rigidbody2D RB;
    private float Contador;
    private float Contador2;
    private GameObject Holy;
    private float VAlea;
    private float ContadorUniversal;
    // Use this for initialization
    void Start () {
        RB = GetComponent<Rigidbody2D>();
        Tiempodecreaciondelatigos = Random.Range(1f, 20f);
    }
	
	// Update is called once per frame
	void Update () {
        Contador += 1 * Time.deltaTime;
        ContadorUniversal += 1 * Time.deltaTime;

        if (ContadorUniversal < 100 && Contador > Tiempodecreaciondelatigos)
        {
            Instantiate(Latigo, RB.position, Quaternion.identity);
            Contador = 0;
            Tiempodecreaciondelatigos = Random.Range(1f, 20f);

        }
        // The gap drawn in the slow phase carries into the fast phase, so the first fast spawn may
        // wait up to 20 s before sub-second gaps begin. After the cycle resets, the last
        // sub-second gap likewise carries into one slow spawn.
        if (ContadorUniversal > 100 && Contador > Tiempodecreaciondelatigos)
        {
            Instantiate(Latigo, RB.position, Quaternion.identity);
            Contador = 0;
            Tiempodecreaciondelatigos = Random.Range(0f, 0.5f);
        }
        if (ContadorUniversal > 120)
        {
            ContadorUniversal = 0;
        }
    }// mientras mas tiempo pase estara mas rapido
}
