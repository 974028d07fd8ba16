/*
 * Counts down a water supply by 1 per second and shows it rounded on a TextMesh. An Animator state
 * is chosen from the level and from Aguadentroyfuera. Once the supply is empty, the player object
 * Conde loses one Vida for every 10 s that pass.
 */
using UnityEngine;

public class ContadorAgua : MonoBehaviour
{public float Agua;
    public TextMesh AguaZ;
    Animator AN;
    GameObject Jugador;

    float contadorreducirvida;

    public float Aguadentroyfuera;
    void Start()
    {
        Agua = 120;
        AN = GetComponent<Animator>();
        Jugador = GameObject.Find("Conde");

    }

    // Update is called once per frame
    void Update()
    {


        // Above 50, Aguadentroyfuera 1 or 2 chooses the animation. Below 50, AguaDentro is forced.
        if (Aguadentroyfuera == 1 && Agua > 50)

        {
            AN.Play("AguaDentro");
        }

        if (Aguadentroyfuera == 2 && Agua > 50)

        {
            AN.Play("AguaInicio");

        }


        if (Agua < 50)
        {
            AN.Play("AguaDentro");
        }

        if (Agua > 0)


        {
            Agua = Agua - 1 * Time.deltaTime;
            contadorreducirvida = 0;
        }

        // Starting at 120, the supply empties after about 120 s, and the first loss of life comes
        // about 10 s after that.
        if (Agua <= 0)


        {
            contadorreducirvida = contadorreducirvida + 1 * Time.deltaTime;
            Agua = 0;
        }



        AguaZ.text = "" + Agua.ToString("0");

        if (contadorreducirvida > 10)
        {
            VidaPersonaje V = Jugador.GetComponent<VidaPersonaje>();
            V.Vida--;
            contadorreducirvida = 0;
        }
    
    }
}
