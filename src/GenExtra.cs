/*
 * Spawns the Slime prefab at this body's position whenever a seconds counter passes a random
 * threshold, rolled in the 0–3 second range both at start and after every spawn.
 */
using UnityEngine;

public class GenExtra : MonoBehaviour
{
    Rigidbody2D RB;
    public GameObject Slime;
    float Contador;
    float Valoraleatorio;

    void Start()
    {
        RB=GetComponent<Rigidbody2D>();
        Valoraleatorio=Random.Range(0f,3f);
    }

    void Update()
    {
        Contador +=1f*Time.deltaTime;
        if(Contador>Valoraleatorio) {
            Instantiate(Slime,RB.position,Quaternion.identity);
            Valoraleatorio=Random.Range(0f,3f);
            // Resetting to zero drops any time the counter overshot the threshold this frame.
            Contador=0;
        }
        
    }
}
