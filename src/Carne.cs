using System.Collections; using System.Collections.Generic; using UnityEngine;

/// <summary>
/// Meat pickup: touching the player adds one life to the object named "Conde". It is not capped
/// here.
/// </summary>
public class Carne : MonoBehaviour
{
    private GameObject Jugador;
    // Start is called before the first frame update
    void Start()
    {
        Jugador = GameObject.Find("Conde");
    }
    void OnCollisionEnter2D(Collision2D O)
    {
        if(O.gameObject.tag == "Character")
        {
            VidaPersonaje vidaJugador = Jugador.GetComponent<VidaPersonaje>();
            vidaJugador.Vida ++;
            Destroy(gameObject);
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
