using System.Collections; using System.Collections.Generic; using UnityEngine;

/// <summary>
/// Empty behaviour. It currently does nothing.
/// </summary>
public class Seguirpersonaje : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
