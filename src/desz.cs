/*
 * Removes the object it is attached to fifty seconds after it starts.
 */
using UnityEngine;

public class desz : MonoBehaviour {
    void Start () {
      Destroy (gameObject, 50f);
    }

    void Update () {
    }
}
