/*
 * When a "Character" enters the trigger, removes the "I" object and sets Atacar on the ACTANIM of
 * "HolyP1_0". It also sets Detectado on the Dirigiramapa of "SegundoDetector" and spawns a
 * Slimearrojadizo at the prefab's own transform. Each entry spawns another.
 */
using UnityEngine;

public class DetectJugad : MonoBehaviour {
    private GameObject H;
    private GameObject SD;
    public GameObject Slimearrojadizo;
    private GameObject IZ;
	// Use this for initialization
	void Start () {
        H = GameObject.Find("HolyP1_0");
        SD = GameObject.Find("SegundoDetector");
        IZ = GameObject.Find("I");
    }
    void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag == "Character")
        {
            DestroyObject(IZ);
            ACTANIM A = H.GetComponent<ACTANIM>();
            A.Atacar = true;
            Dirigiramapa D = SD.GetComponent<Dirigiramapa>();
            D.Detectado = true;
            Instantiate(Slimearrojadizo);
        }
    }
    // Update is called once per frame
    void Update () {
		
	}
}
