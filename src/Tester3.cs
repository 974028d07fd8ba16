/*
 * Target with ten Vida: when "Arma" hits bring it to zero, it raises Eleccion on the Memoria found
 * as "MemoriaN" to 4 if it is below 3.5, sets Guardar in that case, and loads scene "Menu2".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Tester3 : MonoBehaviour
{
     public  float Vida;
    GameObject Mem;
    void Start()
    {
        Vida=10;
        Mem=GameObject.Find("MemoriaN");
    }
    
    private void OnTriggerEnter2D(Collider2D O) {
        if(O.gameObject.tag=="Arma") {
            Vida-=1;
        }
    }

    void Update()
    {
        if(Vida<=0) {
            Memoria M=Mem.GetComponent<Memoria>();
            // A stored Eleccion of 3.5 or more is left as it is and Guardar is not set.
            if(M.Eleccion<3.5f) {
                M.Eleccion=4f;
                M.Guardar=true;
            }
            SceneManager.LoadScene("Menu2");
        }
    }
}
