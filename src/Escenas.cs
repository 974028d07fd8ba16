/*
 * Gives public methods without arguments that each load one scene by name through SceneManager, or
 * quit the application, so they can be bound as callbacks. A scene only loads if its name is in
 * the build settings.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Escenas : MonoBehaviour
{
    void Start()
    {
        
    }

    public void CargarMenu()


    {

        SceneManager.LoadScene("Menu2");
    }

    public void CargarTutorial()


    {

        SceneManager.LoadScene("Tutorial");
    }
      

    /// <summary>
    /// Loads the first level again from the start; scene objects return to their authored state.
    /// </summary>
    public void ReintentarEscena1()

    {

      SceneManager.LoadScene("EscenaUno");
}

    public void N2()

    {

        SceneManager.LoadScene("Dos");
    }
    public void N3()

    {

        SceneManager.LoadScene("Tres");
    }
    public void N4()

    {

        SceneManager.LoadScene("Cuatro");
    }
    public void N5()

    {

        SceneManager.LoadScene("Cinco");
    }
    public void N6()

    {

        SceneManager.LoadScene("Seis");
    }
    public void N7()

    {

        SceneManager.LoadScene("Siete");
    }

    public void Int1()

    {

        SceneManager.LoadScene("IN1");
    }

    public void Int2()

    {

        SceneManager.LoadScene("IN2");
    }

    /// <summary>
    /// Application.Quit has no effect when running inside the Unity editor.
    /// </summary>
    public void Salir()

    {

        Application.Quit();
    }





    void Update()
    {
        
    }
}
