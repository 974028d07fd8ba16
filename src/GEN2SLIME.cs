/*
 * Runs a slime spawner that weapons can knock out for a while. Each trigger entry tagged "Arma"
 * costs one of its 15 life. At zero it plays "Muriendo", stops spawning and counts toward a random
 * 1 to 50 second revival, then restores its life and resumes. While active, it plays its sound
 * once per active phase and creates a Slime at its own position after each random 0 to 15 second
 * wait.
 */
using UnityEngine;

public class GEN2SLIME : MonoBehaviour
{
    public GameObject Slime;
    private float ContadorparagenerarSlime;
    private float Valoaraleatoriodeaparicion;
    private Rigidbody2D RB;
    private float Vida;
    private Animator AN;
    private bool Generar;
    private float ValorparareaparecerSlimeStatua;
    private float Restaurarbasegeneradora;
    private AudioSource Audio; 
    private bool Audiosonado;
    // Start is called before the first frame update
    void Start()
    {
        // Seconds to wait before the next slime; a new value is drawn after every spawn.
        Valoaraleatoriodeaparicion = Random.Range(0f,15);
        RB = GetComponent<Rigidbody2D>();
        Vida = 15;
        AN = GetComponent<Animator>();
        Generar = true;
        ValorparareaparecerSlimeStatua = Random.Range(1f, 50f);
        //Reproduciendo audio 
        Audio = GetComponent<AudioSource>();
        Audiosonado = false;
    }

    // Update is called once per frame

    private void OnTriggerEnter2D(Collider2D O)
    {
        if (O.gameObject.tag =="Arma")
        {
            Vida--;
        }
    }
    void Update()
    {
        //Quitando vida y dejando de generar s legimes
        if (Vida <= 0)
        {
            AN.Play("Muriendo");
            Generar = false;
            // This accumulates real seconds only while life is at or below zero.
            Restaurarbasegeneradora += 1f * Time.deltaTime;
            if (Restaurarbasegeneradora > ValorparareaparecerSlimeStatua)
            {
                Generar = true;
                // Resetting to 15 also discards any negative life from hits taken while it was
                // down.
                Vida = 15;
                // Clearing the flag makes the sound play again on the first active frame after
                // revival.
                Audiosonado = false;
                Restaurarbasegeneradora = 0;
                ValorparareaparecerSlimeStatua = Random.Range(1f, 50f);
            }
        }
        //Generando slimes
        if (Generar == true)
        {
            if (Audiosonado == false)
            {
                Audio.Play();
                Audiosonado = true;
            }
            AN.Play("Generando");
            ContadorparagenerarSlime += 1f * Time.deltaTime;
            if (ContadorparagenerarSlime > Valoaraleatoriodeaparicion)
            {
                Instantiate(Slime, RB.position,Quaternion.identity);
                ContadorparagenerarSlime = 0;
                Valoaraleatoriodeaparicion = Random.Range(0f, 15);
            }
        }
        if (Generar == false)
        {
            // This runs every frame while it is down, so after revival the spawn timer starts from
            // zero.
            Audiosonado = false;
            ContadorparagenerarSlime = 0;
        }
    }
}
