/*
 * Stores the starting position of the object named Conde in Start and moves Conde back there when
 * a Character-tagged collider enters this trigger.
 */
using UnityEngine;

public class RegresarjugadorZ : MonoBehaviour
{
    GameObject Jugador;
    float PosX;
    float posY;

    void Start()
    {
        Jugador = GameObject.Find("Conde");
        posY = Jugador.transform.position.y;
        PosX = Jugador.transform.position.x;
    }

    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {

            // Assigning a Vector2 to the position sets Z to 0.
            Jugador.transform.position = new Vector2(PosX, posY);

        }
    }


        void Update()
    {
        
    }
}
