using UnityEngine;

/// <summary>
/// Plays its sound once, at about 1.4 seconds; setting 2 stops it repeating.
/// </summary>
public class bbbb : MonoBehaviour
{
    private AudioSource Audio;
    private float Contador;
    // Start is called before the first frame update
    void Start()
    {
        Audio = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        Contador += 1f * Time.deltaTime;
        if(Contador > 1.4f && Contador < 2f)
        {
            Audio.Play();
            Contador = 2;
        }
    }
}
