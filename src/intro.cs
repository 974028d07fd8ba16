using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Keeps the intro object through scene loads and removes it 5 seconds after it starts.
/// </summary>
public class intro : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        DontDestroyOnLoad(gameObject);
        Destroy(gameObject, 5f);
    }

    // Update is called once per frame
    void Update()
    {
    }
}
