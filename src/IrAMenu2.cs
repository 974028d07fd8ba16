/*
 * When the player enters this trigger, raises the saved progress value on MemoriaN to 3, asks
 * Memoria to save, and loads Menu2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class IrAMenu2 : MonoBehaviour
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
            // Only values 0 to 2 are raised, so reaching this point never lowers progress that is
            // already further along.
            if (Me.Eleccion < 2.5f) {

                Me.Eleccion = 3;
                Me.Guardar = true;
                    
                        }

            SceneManager.LoadScene("Menu2");

        }
    }




    void Update()
    {
        
    }
}
