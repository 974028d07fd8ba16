using UnityEngine;

/// <summary>
/// Tells the ZombieUno on the same object whether it is inside a "Barrera" trigger.
/// </summary>
public class ZomEmpuje : MonoBehaviour
{
    private bool Tocandobarrera;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    //Dando valor a "Tocando barrera"
    private void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Barrera")
        {
            Tocandobarrera = true;
        }
    }
    private void OnTriggerExit2D(Collider2D O)
    {
        if (O.gameObject.tag == "Barrera")
        {
            Tocandobarrera = false;
        }
    }
    //Detectan que esta tocando la barrera
    // Update is called once per frame
    void Update()
    {
        if(Tocandobarrera == true)
        {
            // Needs a ZombieUno on the same object; the flag is rewritten every frame to match the
            // overlap.
            ZombieUno ZU = GetComponent<ZombieUno>();
            ZU.Siendoempujado = true;

        }
        if (Tocandobarrera == false)
        {
            ZombieUno ZU = GetComponent<ZombieUno>();
            ZU.Siendoempujado = false;
        }
    }
}
