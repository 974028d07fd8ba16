/*
 * Counts elapsed time and, after more than 2 seconds, loads the scene EscenaUno.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class IntermedioCargando : MonoBehaviour
{
    float Contador;
    void Start()
    {
        
    }

    void Update()
    {
        Contador = Contador + 1 * Time.deltaTime;

        if (Contador > 2)

        {SceneManager.LoadScene("EscenaUno");
        }

    }
}
