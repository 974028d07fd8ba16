/*
 * After ten "Arma" hits, moves the object named "Conde" to the position of the object named "Q"
 * and resets its hit count to ten so it can be triggered again.
 */
using UnityEngine;

public class SalidaTester1 : MonoBehaviour
{
    public float Vida;
    GameObject Jugador;
    GameObject Puntodetraslado;
    void Start()
    {
        Vida=10;
        Jugador=GameObject.Find("Conde");
        Puntodetraslado=GameObject.Find("Q");
    }
    private void OnTriggerEnter2D(Collider2D O) {
        if(O.gameObject.tag=="Arma") {
            Vida-=1;
        }
    }

    void Update()
    {
        if(Vida<=0) {
            Jugador.transform.position=Puntodetraslado.transform.position;
            Vida=10;
        }
    }
}
