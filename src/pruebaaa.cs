using UnityEngine;

/// <summary>
/// Pillar that disappears while a "Character" stays inside its trigger.
/// </summary>
public class pruebaaa : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    //Destruccion de pilar qeu da llave a hendidura
    void OnTriggerStay2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {
            Destroy(gameObject);
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
