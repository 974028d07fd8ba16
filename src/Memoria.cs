using UnityEngine;





/// <summary>
/// Progress holder that survives scene loads and keeps Eleccion in PlayerPrefs.
/// </summary>
public class Memoria : MonoBehaviour
{
    public float Eleccion;

    public bool Guardar;
    void Awake()
    {

        DontDestroyOnLoad(gameObject);

        // A missing key reads as 0, so a first run starts at 0.
        if (PlayerPrefs.GetFloat("Eleccion") > 0)

        {

            Eleccion = PlayerPrefs.GetFloat("Eleccion");

        }

        else
        {
            PlayerPrefs.SetFloat("Eleccion", 0);
        }


    }
    void Start()
    {
        Guardar = false;
    }

    void Update()
    {
        // Written every frame and before the save, so that Save (when Guardar is set, or on quit)
        // stores the new value.
        PlayerPrefs.SetFloat("Eleccion", Eleccion);
        if (Guardar == true)

        {
            PlayerPrefs.Save();
            Guardar = false;
        }



        Debug.Log("Nivel de juego: " + Eleccion);


    }
    void OnApplicationQuit()
    {
        //Funcion que guarda todo, Esencial

        PlayerPrefs.Save();

    }
        
    
}
