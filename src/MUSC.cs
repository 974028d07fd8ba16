using UnityEngine;

/// <summary>
/// Survives scene loads and keeps removing the object it found named "Musicax".
/// </summary>
public class MUSC : MonoBehaviour
{
    private GameObject Mus;
    // Start is called before the first frame update
    void Start()
    {
        DontDestroyOnLoad(gameObject);
        // Found once; destroying a missing or already destroyed object each frame does nothing.
        Mus = GameObject.Find("Musicax");
    }

    // Update is called once per frame
    void Update()
    {
        Destroy(Mus);
    }
}
