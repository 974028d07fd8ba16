/*
 * Keeps the attached object at the player's X plus an adjustable offset and at the player's Y plus
 * 3, at depth -10. Four public methods set press and release flags that Update reads. The offset
 * here is limited to about plus or minus 1.
 */
using UnityEngine;

public class Seguirsiemprealpersonaje : MonoBehaviour

{
    Rigidbody2D RB;
    GameObject Jugadorz;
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
        // With a limit of 1 and a speed of 10, a held button reaches the edge in about 0.1 s.
        LimitedecamaraenX = 1;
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
        // Uses the offset from the previous frame. The changes below apply on the next frame.
        RB.transform.position = new Vector3(Jugadorz.transform.position.x + ContadordemovimientoparalacamaraenX, Jugadorz.transform.position.y + 3, -10);

        if (PresionandoD == true)
        {
            // The check runs before the step is added, so the offset can go up to one step past 1.
            // At 60 fps that reaches about 1.17.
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
