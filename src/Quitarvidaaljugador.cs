/*
 * Each time a "Character"-tagged collider enters, subtracts one from the VidaPersonaje on the
 * object named "Conde", which is looked up again on every hit.
 */
using UnityEngine;

public class Quitarvidaaljugador : MonoBehaviour
{
    GameObject Jugador;
    void Start()
    {
        
    }
    private void OnTriggerEnter2D(Collider2D O) {
        if(O.gameObject.tag=="Character") {
            Jugador=GameObject.Find("Conde");
            VidaPersonaje Vida=Jugador.GetComponent<VidaPersonaje>();
            Vida.Vida-=1;
        }
    }

    void Update()
    {
        
    }
}
