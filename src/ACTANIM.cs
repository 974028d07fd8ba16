using UnityEngine;

public class ACTANIM : MonoBehaviour {
    private Animator AN;
    public bool Atacar;
	// Use this for initialization
	void Start () {
        AN = GetComponent<Animator>();
        Atacar = false;

    }
	
	// Update is called once per frame
	void Update () {
        // While Atacar stays true, the attack animation is replayed every frame.
        if (Atacar == true)
        {
            AN.Play("F2");
        }
	}
}
