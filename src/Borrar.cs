/*
 * Each frame, reads the progress value Eleccion from the Memoria component on MemoriaN and
 * destroys the scene objects named 3 to 7 that lie past that progress. Start must have found all
 * six objects before Update runs.
 */
using UnityEngine;

public class Borrar : MonoBehaviour
{
    GameObject Mem;
    GameObject B3;
    GameObject B4;
    GameObject B5;
    GameObject B6;
    GameObject B7;

    void Start()
    {
        Mem = GameObject.Find("MemoriaN");
        B3 = GameObject.Find("3");
        B4 = GameObject.Find("4");
        B5 = GameObject.Find("5");
        B6 = GameObject.Find("6");
        B7 = GameObject.Find("7");
    }

    void Update()

    {
        Memoria Me = Mem.GetComponent<Memoria>();
        // Values 0 and 2 remove all five objects. From 3 up to 6, the object with the matching
        // number and those below it stay, so 6 removes only 7. A value of 1, or 7 and above,
        // matches no branch and removes nothing.
        if (Me.Eleccion == 0)
        {
            Destroy(B3);
            Destroy(B4);
            Destroy(B5);
            Destroy(B6);
            Destroy(B7);
        }


        if (Me.Eleccion == 2)
        {
            Destroy(B3);
            Destroy(B4);
            Destroy(B5);
            Destroy(B6);
            Destroy(B7);
        }

        if (Me.Eleccion == 3)
        {

            Destroy(B4);
            Destroy(B5);
            Destroy(B6);
            Destroy(B7);

        }

        if (Me.Eleccion == 4)
        {

            Destroy(B5);
            Destroy(B6);
            Destroy(B7);

        }

        if (Me.Eleccion == 5)
        {

            Destroy(B6);
            Destroy(B7);

        }

        if (Me.Eleccion == 6)
        {

            Destroy(B7);

        }



    }

}
