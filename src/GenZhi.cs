/*
 * Creates copies of the ZH prefab after random delays. With Iniciodos false, each wait is drawn
 * from 0 to 10 seconds. With Iniciodos true, waits are drawn from 0 to 5 seconds, and the spawner
 * also schedules its own destruction 90 seconds out.
 */
using UnityEngine;

public class GenZhi : MonoBehaviour
{
    public GameObject ZH;
    private float Contador;
    private float Valoraleatorio;
    public bool Iniciodos;
    // Start is called before the first frame update
    void Start()
    {
        Valoraleatorio = Random.Range(0, 10f);
        Iniciodos = false;
    }

    // Update is called once per frame

    void Update()
    {
        if (Iniciodos == false)
        {
            Contador += 1f * Time.deltaTime;
            if (Contador > Valoraleatorio)
            {
                // Instantiate is called without a position, so each copy appears where the prefab
                // itself is placed.
                Instantiate(ZH);
                Contador = 0;
                Valoraleatorio = Random.Range(0, 10f);
            }
        }
        if (Iniciodos == true)
        {
            Destroy(gameObject, 90f);
            Contador += 1f * Time.deltaTime;
            if (Contador > Valoraleatorio)
            {
                Instantiate(ZH);
                Contador = 0;
                Valoraleatorio = Random.Range(0, 5f);
            }
        }
    }
}
