/*
 * Holds the character's health, starting at 4, and each frame maps it to a BarraVida level on the
 * object named "Barradevida". At 0.1 or below it starts the Calav on "Calz", sets the bar to 0 and
 * destroys this object.
 */
using System.Collections; using System.Collections.Generic; using UnityEngine;

public class VidaPersonaje : MonoBehaviour
{
    // Start is called before the first frame update
    public float Vida;
    private float Contadorparadisminurivida;
    private bool Contadoriniciado;
    private GameObject BarradeVidaZ;
    private GameObject Cal;
    void Start()
    {
        Cal = GameObject.Find("Calz");
        Vida = 4;
        BarradeVidaZ = GameObject.Find("Barradevida");
    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log("Vida Conde: "+Vida);

        // Bands are centred on whole numbers with strict bounds, so 3 shows 3 and values above 4
        // still show 4. Exactly 3.5, 2.5, 1.5 or 0.5, or anything between 0.1 and 0.5, leaves the
        // bar as it was.
        if(Vida > 3.5)
        {
            BarraVida barra = BarradeVidaZ.GetComponent<BarraVida>();
            barra.Vida = 4;
        }
        if(Vida > 2.5f && Vida < 3.5f)
        {
            BarraVida barra = BarradeVidaZ.GetComponent<BarraVida>();
            barra.Vida = 3;
        }
        if(Vida > 1.5f && Vida < 2.5f)
        {
            BarraVida barra = BarradeVidaZ.GetComponent<BarraVida>();
            barra.Vida = 2;
        }
        if(Vida > 0.5f && Vida < 1.5f)
        {
            BarraVida barra = BarradeVidaZ.GetComponent<BarraVida>();
            barra.Vida = 1;
        }

        if(Vida <= 0.1f)
        {
            Calav calavera = Cal.GetComponent<Calav>();
            calavera.Iniciado = true;
        BarraVida barra = BarradeVidaZ.GetComponent<BarraVida>();
        barra.Vida = 0;
        Destroy(gameObject);
        }
    }
}
