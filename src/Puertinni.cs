/*
 * Works like Puerta with an extra state: ANIM starts at 5, and values 4 to 1 play animations 3R to
 * 0R.
 */
using UnityEngine;

public class Puertinni : MonoBehaviour
{
    Animator AN;
    public float ANIM;
    void Start()
    {
        ANIM = 5;
        AN = GetComponent<Animator>();

    }

    // Update is called once per frame
    void Update()
    {

        Debug.Log(ANIM);
        // At 5 or at 0 and below, no state is played, so the Animator stays in its current state.
        if (ANIM == 4)
        {
            AN.Play("3R");
        }

        if (ANIM == 3)
        {
            AN.Play("2R");
        }

        if (ANIM == 2)
        {
            AN.Play("1R");
        }

        if (ANIM == 1)
        {
            AN.Play("0R");
        }


    }
}
