/*
 * Gives public methods without arguments for level selection. They load the tutorial or levels one
 * to seven by scene name, quit the application, open an external store search page, or spawn a
 * sound prefab.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class NiveleZzZ : MonoBehaviour
{
    public GameObject Musiquini;

    void Start()
    {

    }




    public void T()
    {

        SceneManager.LoadScene("Tutorial");



    }
    public void N1()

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


    public void Salir()
    {
        Application.Quit();
    }

    /// <summary>
    /// Opens the web page in the system's default browser, and the game keeps running.
    /// </summary>
    public void VersionGrande()

    {
        Application.OpenURL("https://play.google.com/store/search?q=Conde%20Zeus");

    }

    public void sonidito()

    {
        // Each call creates a new instance, so repeated calls stack more copies of the sound.
        Instantiate(Musiquini);
    }

    void Update()
    {

    }
}
