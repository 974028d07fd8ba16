/*
 * When the player enters this trigger, spawns the music prefab once for this trigger and then
 * loads the scene IN1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class IrCampodeenemigos : MonoBehaviour
{public GameObject Musicadeniveldeminienemigos;

    bool Musicatocada;

    void Start()
    {
        Musicatocada = false;
    }
    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {
            // The flag stops a second prefab instance from being spawned if the trigger fires
            // again before the load takes effect.
            if (Musicatocada == false)
            {
                Instantiate(Musicadeniveldeminienemigos);
                Musicatocada = true;
            }

            SceneManager.LoadScene("IN1");
        }
    }

    void Update()
    {
        
    }
}
