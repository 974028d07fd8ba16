/*
 * Drives a door's Animator from the public counter ANIM, which starts at 4. Each decrement, for
 * example from Botonesrojos, moves the door one state down.
 */
using UnityEngine;

public class Puerta : MonoBehaviour
{
    Animator AN;
   public float ANIM;
    void Start()
    {
        ANIM = 4;
        AN = GetComponent<Animator>();

    }

    // Update is called once per frame
    void Update()
    {

        Debug.Log(ANIM);
        // Values 3, 2 and 1 play 2, 1 and 0. The value 4 and values at or below 0 play nothing.
        // Exact float comparison works because ANIM only changes by whole steps.
        if (ANIM == 3)
        {
            AN.Play("2");
        }

        if (ANIM == 2)
        {
            AN.Play("1");
        }

        if (ANIM == 1)
        {
            AN.Play("0");
        }


    }
}
