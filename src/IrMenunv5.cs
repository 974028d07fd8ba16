/*
 * When the player enters this trigger, raises the saved progress value on MemoriaN to 5 if it was
 * below 4.5, asks for a save, and loads Menu2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class IrMenunv5 : MonoBehaviour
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


            Memoria Me = Mem.GetComponent<Memoria>();
            if (Me.Eleccion < 4.5f)
            {

                Me.Eleccion = 5;
                Me.Guardar = true;
            }

            SceneManager.LoadScene("Menu2");

        }
    }




    void Update()
    {

    }
}
