using UnityEngine;

/// <summary>
/// Hides the object named "DF" shortly after start and shows it once three rings are destroyed.
/// </summary>
public class dff : MonoBehaviour
{
    private GameObject F;
    public float anillosdestruidos;
    private float C;
    // Start is called before the first frame update
    void Start()
    {
       anillosdestruidos = 0;
        // Find only sees active objects, so "DF" must be active at start.
        F = GameObject.Find("DF");
    }

    // Update is called once per frame
    void Update()
    {
        C += 1f * Time.deltaTime;
        if(C > 5f && C < 6f)
        {
            F.SetActive(false);
        }
        // More than 2.5 means at least three rings, since the count is whole.
        if (anillosdestruidos > 2.5f)
        {
            F.SetActive(true);
        }
    }
}
