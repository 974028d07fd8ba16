/*
 * Spawns SlimeArrojable at this body's position at random intervals within a 300-second cycle. For
 * the first 200 s the gap is up to 60 s; from 200 s to 300 s it is up to 15 s. Then the cycle
 * starts again.
 */
using UnityEngine;

public class GENArrojarSlimes : MonoBehaviour {
    public GameObject SlimeArrojable;
    private float ContadorparaarrojarSlimes;
    private float Arrojaraleatoriamente;
    private float Arrojaraleatoriamenterapido;
    private float Contadoruniversal;
    private Rigidbody2D RB;
	// Use this for initialization
	void Start () {
        Arrojaraleatoriamente = Random.Range(0f, 60f);
        Arrojaraleatoriamenterapido = Random.Range(0f, 15f);
        RB = GetComponent<Rigidbody2D>();
    }
	
	// Update is called once per frame
	void Update () {
        Contadoruniversal += 1 * Time.deltaTime;
        if(Contadoruniversal < 200)
        {
            ContadorparaarrojarSlimes += 1 * Time.deltaTime;
            if (ContadorparaarrojarSlimes > Arrojaraleatoriamente)
            {
                // A fresh interval is drawn after each spawn; a draw of 42, for example, puts the
                // next spawn about 42 s later.
                Arrojaraleatoriamente = Random.Range(0f, 60f);
                Instantiate(SlimeArrojable, RB.position, Quaternion.identity);
                ContadorparaarrojarSlimes = 0;

            }
        }
        if (Contadoruniversal > 200)
        {
            // The spawn timer is not reset when the phase changes. If more time has already built
            // up than the new short interval, the first fast spawn comes at once.
            ContadorparaarrojarSlimes += 1 * Time.deltaTime;
            if (ContadorparaarrojarSlimes > Arrojaraleatoriamenterapido)
            {
                Arrojaraleatoriamenterapido = Random.Range(0f, 15f);
                Instantiate(SlimeArrojable, RB.position, Quaternion.identity);
                ContadorparaarrojarSlimes = 0;

            }
        }
        if (Contadoruniversal > 300)
        {
            // Resetting returns to the slow phase but keeps the last short interval, so the next
            // slow spawn uses that value.
            Contadoruniversal = 0;
        }

    }
}
