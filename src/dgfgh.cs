/*
 * A collider tagged B entering this trigger destroys three named objects found at start and sets a
 * dff counter to 3.
 */
using UnityEngine;


public class dgfgh : MonoBehaviour {

    GameObject Anis1;
    GameObject Anis2;
    GameObject Anis3;
    GameObject Memo;


	void Start () {
		// Looked up once at start, so objects created later are not found.
		Anis1 = GameObject.Find ("Anishos_0");
		Anis2 = GameObject.Find ("Anishos_1");
		Anis3 = GameObject.Find ("Anishos_2");
		Memo = GameObject.Find ("Memori");
	}

	void OnTriggerEnter2D(Collider2D O) {
		if (O.gameObject.tag == "B") {
			Destroy (Anis1);
			Destroy (Anis2);
			Destroy (Anis3);

			dff other = Memo.GetComponent<dff>();
			other.anillosdestruidos = 3;
		}
	}

	// Update is called once per frame
	void Update () {

	}
}
