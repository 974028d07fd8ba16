using UnityEngine;

/// <summary>
/// Ring that adds to the count in dff on the object named "Memori" when its life runs out.
/// </summary>
public class Anishoz : MonoBehaviour
{
    private GameObject Mem;
    public float Vida;
    // Start is called before the first frame update
    void Start()
    {
        Mem = GameObject.Find("Memori");
        Vida = Random.Range(10f, 45f);
    }

    // Update is called once per frame
    private void OnTriggerEnter2D(Collider2D O)
    {
        if(O.gameObject.tag == "Arma")
        {
            Vida--;
        }
    }
    void Update()
    {
        if(Vida <= 0)
        {
            // The Destroy call follows the count, so each ring adds exactly one.
            dff d = Mem.GetComponent<dff>();
            d.anillosdestruidos++;
            Destroy(gameObject);
        }
    }
}
