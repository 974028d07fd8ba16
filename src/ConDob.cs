using System.Collections; using System.Collections.Generic; using UnityEngine;

/// <summary>
/// Spawner: on its first Update it creates two copies of the prefab and then removes itself.
/// </summary>
public class ConDob : MonoBehaviour
{
    public GameObject ConejoDoble;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Instantiate(ConejoDoble);
        Instantiate(ConejoDoble);
        Destroy(this.gameObject);
    }
}
