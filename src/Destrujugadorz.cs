/*
 * Defines a component whose Start and Update are empty, so it has no behaviour of its own.
 */
using UnityEngine;

public class Destrujugadorz : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
