using UnityEngine;

/// <summary>
/// Ice block that breaks as soon as an object tagged "B" enters its trigger.
/// </summary>
public class BpieHielo : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    //Destruye bloque de hielo
    private void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "B")
        {
            Destroy(gameObject);
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
