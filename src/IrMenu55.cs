/*
 * When the player enters this trigger, raises the saved progress value on MemoriaN to 6 if it was
 * below 5.5, asks for a save, and loads Menu2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class IrMenu55 : MonoBehaviour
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
            if (Me.Eleccion < 5.5f)
            {

                Me.Eleccion = 6;
                Me.Guardar = true;
            }

            SceneManager.LoadScene("Menu2");


        }
    }




    void Update()
    {

    }
}
