using UnityEngine;

/// <summary>
/// Spawns TicTac repeatedly at one fixed interval drawn once, 1 to 100 seconds.
/// </summary>
public class GenTicTak : MonoBehaviour
{
    private float Valoraleatorio;
    private float C;
    public GameObject TicTac;
    // Start is called before the first frame update
    void Start()
    {
        Valoraleatorio = Random.Range(1f, 100f);
    }

    // Update is called once per frame
    void Update()
    {
        C += 1f * Time.deltaTime;
        if(C > Valoraleatorio)
        {
            Instantiate(TicTac);
            // The interval is never drawn again, so every spawn is evenly spaced.
            C = 0;
        }
    }
}
