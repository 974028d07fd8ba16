/*
 * When a Character-tagged collider enters this trigger, destroys the object named Conde that was
 * found in Start.
 */
using UnityEngine;

public class Destruirjugcaida : MonoBehaviour
{
    GameObject Jugador;
    void Start()
    {
        Jugador = GameObject.Find("Conde");
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {
            Destroy(Jugador);

        }

    }
}
