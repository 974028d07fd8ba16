/*
 * Moves the attached object each frame to follow the player on X with an adjustable offset, at
 * depth -10, with three rules for Y. Y starts fixed at 2.4. After a B-tagged collider leaves this
 * trigger, Y tracks the player plus 3. While Segundocambiodecamara is set, Y is fixed at 0. The
 * four public press and release methods set flags that slide the offset.
 */
using UnityEngine;

public class SeguirpersonajeC : MonoBehaviour

{
    Rigidbody2D RB;
    GameObject Jugadorz;
    /// <summary>
    /// Horizontal offset from the player, kept near the range -5 to 5.
    /// </summary>
    float ContadordemovimientoparalacamaraenX;
    float LimitedecamaraenX;
    float VelocidaddecamaraenX;
    bool PresionandoD;
    bool PresionandoI;
    /// <summary>
    /// Once set, this flag stays set, because no code path clears it.
    /// </summary>
    bool cambiodecamara;
    /// <summary>
    /// When true, this overrides cambiodecamara and fixes Y at 0.
    /// </summary>
    bool Segundocambiodecamara;

    // Start is called before the first frame update
    void Start()
    {
        Jugadorz = GameObject.FindGameObjectWithTag("Character");
        RB = GetComponent<Rigidbody2D>();
        ContadordemovimientoparalacamaraenX = 0;
        LimitedecamaraenX = 5;
        VelocidaddecamaraenX = 10;
        cambiodecamara = false;
        Segundocambiodecamara = false;
    }

    public void PresionandoteclaDerecha()

    {
        PresionandoD = true;
    }
    public void DejandodepresionarBotonderecho()

    {
        PresionandoD = false;
    }
    public void PresionandoteclaIzquierda()

    {
        PresionandoI = true;
    }
    public void DejandodepresionarBotonIzquierdo()

    {
        PresionandoI = false;
    }


    /// <summary>
    /// The switch happens when the B collider leaves the trigger, not when it enters.
    /// </summary>
    void OnTriggerExit2D(Collider2D O)
    {
        if (O.gameObject.tag == "B")
        {
            cambiodecamara = true;

        }

    }






    // Update is called once per frame
    void Update()
    {
        Debug.Log("B" + cambiodecamara);
        Debug.Log("C" + Segundocambiodecamara);

        // Positions are set before the offset changes below, so a key's effect shows on the next
        // frame.
        if (Segundocambiodecamara == false)

        {
            if (cambiodecamara == false)
            {
                RB.transform.position = new Vector3(Jugadorz.transform.position.x + ContadordemovimientoparalacamaraenX, 2.4f, -10);

            }
            if (cambiodecamara == true)
            {
                // Example: a player at Y 1.2 puts the camera at Y 4.2, so vertical movement is
                // followed instead of holding at 2.4.
                RB.transform.position = new Vector3(Jugadorz.transform.position.x + ContadordemovimientoparalacamaraenX, Jugadorz.transform.position.y + 3, -10);

            }
        }

        if (Segundocambiodecamara == true)

        {


            RB.transform.position = new Vector3(Jugadorz.transform.position.x + ContadordemovimientoparalacamaraenX, 0, -10);
        }






        if (PresionandoD == true)
        {
            // The check runs before the step, so the offset can pass 5 by one frame's step. At 10
            // units per second that step is about 0.17 at 60 fps.
            if (ContadordemovimientoparalacamaraenX < LimitedecamaraenX)
            {
                ContadordemovimientoparalacamaraenX = ContadordemovimientoparalacamaraenX + VelocidaddecamaraenX * Time.deltaTime;
            }

        }

        if (PresionandoI == true)
        {
            if (ContadordemovimientoparalacamaraenX > -LimitedecamaraenX)
            {
                ContadordemovimientoparalacamaraenX = ContadordemovimientoparalacamaraenX - VelocidaddecamaraenX * Time.deltaTime;
            }

        }



    }
}
