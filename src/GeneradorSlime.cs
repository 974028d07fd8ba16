/*
 * Runs a slime spawner that weapons can knock out and that moves to a new random x each time it
 * revives. Each weapon trigger entry costs one of its 15 life. At zero it plays "Muriendo", stops
 * spawning and waits a random 1 to 50 seconds before restoring life. While active, it stays at its
 * chosen x, plays its sound once per active phase and creates a Slime at its position after each
 * random 0 to 15 second wait.
 */
using UnityEngine;

public class GeneradorSlime : MonoBehaviour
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
    /// <summary>
    /// The x coordinate it is held at while spawning, drawn from -100 to 50.
    /// </summary>
    private float PosicionaleatoriaenX;
    private AudioSource Audio; 
    private bool Audiosonado;
    // Start is called before the first frame update
    void Start()
    {
        Valoaraleatoriodeaparicion = Random.Range(0f, 15f);
        RB = GetComponent<Rigidbody2D>();
        Vida = 15;
        AN = GetComponent<Animator>();
        Generar = true;
        ValorparareaparecerSlimeStatua = Random.Range(1f, 50f);
        //Posicion aleatoria
        PosicionaleatoriaenX = Random.Range(-100f , 50f);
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
            // Seconds spent knocked out, compared against the random revival time.
            Restaurarbasegeneradora += 1f * Time.deltaTime;
            if (Restaurarbasegeneradora > ValorparareaparecerSlimeStatua)
            {
                Generar = true;
                Vida = 15;
                Audiosonado = false;
                Restaurarbasegeneradora = 0;
                ValorparareaparecerSlimeStatua = Random.Range(1f, 50f);
                // Each revival picks a fresh x, so the spawner reappears somewhere else along the
                // same height.
                PosicionaleatoriaenX = Random.Range(-100f, 50f);
            }
        }
        //Generando slimes
        if (Generar == true)
        {
            if(Audiosonado == false)
            {
                Audio.Play();
                Audiosonado = true;
            }
            // This is set every active frame, so the spawner stays pinned at that x while its y is
            // left to physics.
            RB.position = new Vector2(PosicionaleatoriaenX, RB.position.y);
            AN.Play("Generando");
            ContadorparagenerarSlime += 1f * Time.deltaTime;
            if (ContadorparagenerarSlime > Valoaraleatoriodeaparicion)
            {
                Instantiate(Slime, RB.position,Quaternion.identity);
                ContadorparagenerarSlime = 0;
                Valoaraleatoriodeaparicion = Random.Range(0f, 15f);
            }
        }
        if(Generar == false)
        {
            // This repeats every down frame, so the spawn timer and the sound flag start fresh on
            // revival.
            Audiosonado = false;
            ContadorparagenerarSlime = 0;
        }
    }
}
