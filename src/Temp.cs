using UnityEngine;

/// <summary>
/// Removes its object 30 seconds after the first frame.
/// </summary>
public class Temp : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Destroy(gameObject, 30f);
    }
}
