/*
 * Moves the attached object each frame to the player's X plus an adjustable offset, at a fixed
 * height of 2.4 and depth of -10. Four public methods set or clear the right and left flags, and
 * Update reads these flags to slide the offset.
 */
using UnityEngine;

public class CamaraMov : MonoBehaviour

{
    Rigidbody2D RB;
    GameObject Jugadorz;
    /// <summary>
    /// Horizontal offset from the player, kept near the range -5 to 5 by the checks in Update.
    /// </summary>
    float ContadordemovimientoparalacamaraenX;
    float LimitedecamaraenX;
    float VelocidaddecamaraenX;
    bool PresionandoD;
    bool PresionandoI;

    // Start is called before the first frame update
    void Start()
    {
        Jugadorz = GameObject.FindGameObjectWithTag("Character");
        RB = GetComponent<Rigidbody2D>();
        ContadordemovimientoparalacamaraenX = 0;
        LimitedecamaraenX = 5;
        VelocidaddecamaraenX = 10;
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
    // Update is called once per frame
    void Update()
    {
        // The position uses the offset before this frame's change, so a change shows one frame
        // later.
        RB.transform.position = new Vector3(Jugadorz.transform.position.x + ContadordemovimientoparalacamaraenX, 2.4f, -10);

        if (PresionandoD == true)
        {
            // The check runs before the step is added, so the offset can pass the limit by up to
            // one step. At 10 units per second and 60 fps that is about 0.17, and going from 0 to
            // 5 takes about 0.5 s.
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
