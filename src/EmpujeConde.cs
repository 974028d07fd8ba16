/*
 * An empty component that declares no fields and handles no Unity callbacks.
 */
using UnityEngine;

public class EmpujeConde : MonoBehaviour {

	
}
