using UnityEngine;

/// <summary>
/// Holds the defeat count E across scenes and stores it in PlayerPrefs under the key "E".
/// </summary>
public class MEMORIA2 : MonoBehaviour
{
    public float E;
    public bool G; 
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        //Comprobando que la memoria tenga valores
        if (PlayerPrefs.GetFloat("E") > 0){
            E = PlayerPrefs.GetFloat("E");
        }else{
            PlayerPrefs.SetFloat("E", 0);
        }
    }
    // Start is called before the first frame update
    void Start()
    {
        G = false;
        
    }

    // Update is called once per frame
    void Update()
    {
        //Guardando seteando valor del numero a memoria
        if (G == true)
        {
            // Writes to disk only when G is raised, or on quit.
            PlayerPrefs.Save();
            G = false;
        }
        // Copies E into PlayerPrefs every frame so a save always gets the current count.
        PlayerPrefs.SetFloat("E", E);
        Debug.Log("Veces perdidas: " + E);
    }
    private void OnApplicationQuit()
    {
        PlayerPrefs.Save();
    }
}
