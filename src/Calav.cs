/*
 * Makes a counter display of E and its animations respond to the Iniciado flag. While idle, a
 * timer climbs toward 2 seconds and switches to animation "2" once past 1.5 seconds. When Iniciado
 * is true, it plays "1", adds one to E on the MEMORIA2 component of the object named "ME", copies
 * that total into E and shows it with no decimals.
 */
using UnityEngine;

public class Calav : MonoBehaviour
{
    //memoria
    public float E;
    public bool G;
    public TextMesh Numerodevecesmuerto;
    public bool Iniciado; 
    private GameObject Memoria;
    //Otros
    private Animator AN;
    private float Contador;
    void Start()
    {
        Memoria = GameObject.Find("ME");
        Iniciado = false;
        AN= GetComponent<Animator>();
    }
    void Update()
    {
        if(Iniciado == false)
        {
            if(Contador > 1.5f)
            {
                AN.Play("2");
            }
            if (Contador < 2f)
            {
                Contador += 1f * Time.deltaTime;
            }
        }
        //Dependiendo del valor de la memoria se activara lo de abajo
        if(Iniciado == true)
        {
            AN.Play("1");
            MEMORIA2 ScriptMEMORIA2 = Memoria.GetComponent<MEMORIA2>();
            ScriptMEMORIA2.E += 1;
            E = ScriptMEMORIA2.E;
            Numerodevecesmuerto.text = E.ToString("0");
            // Clearing Contador and Iniciado makes the next idle pass wait another 1.5 seconds
            // before "2" plays, and keeps the increment to one per activation.
            Contador = 0;
            Iniciado = false;
        }
    }
}
