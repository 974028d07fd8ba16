/*
 * Keeps a wood count that starts at 10 and goes up by 10 on each D key press. The count is shown
 * on a TextMesh, and each press plays an in/out Animator sequence.
 */
using UnityEngine;

public class ContadorMadera : MonoBehaviour
{
    public float Madera;
    public TextMesh MaderaZ;
    public bool Aumentodemadera;
    Animator AN;
    float Contadordeanimacion;
    void Start()
    {
        Madera = 10;
        Aumentodemadera = true;
        AN = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetKeyDown(KeyCode.D))

        {
            Aumentodemadera = true;
            Madera = Madera + 10;

        }


        MaderaZ.text = "" + Madera.ToString("0");

        // While the flag is set, MaderaInicio is replayed every frame. After more than 6 s,
        // MaderaFuera plays and the flag clears. A press during that time does not reset the
        // timer.
        if (Aumentodemadera == true)
        {

            Contadordeanimacion = Contadordeanimacion + 1 * Time.deltaTime;

            AN.Play("MaderaInicio");

            if (Contadordeanimacion > 6)

            {
                AN.Play("MaderaFuera");
                Contadordeanimacion = 0;
                Aumentodemadera = false;

            }

        }
    }
}
