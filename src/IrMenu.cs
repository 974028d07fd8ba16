/*
 * When the player enters this trigger, loads Menu2 and raises the saved progress value on MemoriaN
 * to 2 if it was lower.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class IrMenu : MonoBehaviour
{
    GameObject Mem;


    void Start()
    {
        Mem = GameObject.Find("MemoriaN");
    }

    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {
            // LoadScene finishes later in the frame, so the progress update below still runs.
            SceneManager.LoadScene("Menu2");

            Memoria Me = Mem.GetComponent<Memoria>();
            if (Me.Eleccion < 1.5f)
            {

                Me.Eleccion = 2;
                Me.Guardar = true;
            }
        }
    }

    void Update()
    {

    }
}
