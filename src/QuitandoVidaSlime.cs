using UnityEngine;

/// <summary>
/// Takes one life from the object named "Conde" on every physical collision with a "Character".
/// </summary>
public class QuitandoVidaSlime : MonoBehaviour
{
    private GameObject Jugador;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    //Quistando vida a jugador
    private void OnCollisionEnter2D(Collision2D O)
    {
        if (O.gameObject.tag == "Character")
        {
            // Finds the target by name, not by the colliding object.
            Jugador = GameObject.Find("Conde");
            VidaPersonaje VP = Jugador.GetComponent<VidaPersonaje>();
            VP.Vida--;
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
