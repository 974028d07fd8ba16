/*
 * Character controller with the same ground, air and weapon model as the keyboard one, but driven
 * by public methods that set pressed and released flags, which Update then consumes each frame.
 * Beyond running, jumping and swinging, it adds a double-tap sprint per direction, a sword-only
 * shot with a timed follow-up pose, four randomly chosen sword swings with matching sounds, and an
 * air-attack animation cycle. Numerodesaltos (2 on the ground, 1 or 0 in the air) and Cambiodearma
 * (1 axe, 2 sword) choose every branch and animation state. Every input method except the two
 * attack ones clears the air-attack timer.
 */
using UnityEngine;


public class NMC : MonoBehaviour
{
    
    // Start is called before the first frame update
    private Rigidbody2D RB;
    /// <summary>
    /// Start sets these to 20 and 30, replacing any Inspector value; the sprint multipliers scale
    /// the 20.
    /// </summary>
    public float VelocidadenX;
    public float VelocidadenY;
    /// <summary>
    /// Initializes every flag; Ataquealeatorio gets a first roll here, but each attack press
    /// rerolls it.
    /// </summary>
    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
        VelocidadenX = 20;
        VelocidadenY = 30;
        Numerodesaltos = 2;
        AN = GetComponent<Animator>();
        Caminandoaladerecha = false;
        Caminandoalaizquierda = false;
        Cambiodearma = 1;
        Derecha = true;
        Atacando = false;
        PresionadoD = false;
        AlzadoD = false;
        PresionadoI = false;
        AlzadoI = false;
        AlzadoAtacar = false;
        PresionandoBrincar = false;
        AlzandoBrincar = false;
        TeclasT = 0;
        Contadorirrapido = 0;
        PlusVelocidadenX = 1;
        TeclasT2 = 0;
        Contadorirrapido2 = 0;
        PlusVelocidadenX2 = 1;
        Ataqueiniciado =  false;
        Ataquealeatorio = Random.Range(0f,7f);
        numerorandomtomado =  false;
        Contadorenaire = false;
       Audio = GetComponent<AudioSource>();
    }
    /// <summary>
    /// Jumps left: 2 when grounded, 1 after one jump, 0 after two; thresholds at 0.5, 0.9 and 1.5
    /// separate these values.
    /// </summary>
    private float Numerodesaltos;
    private bool Derecha;
    private bool Atacando;
    private Animator AN;

    private bool Caminandoaladerecha;
    private bool Caminandoalaizquierda;

    private float Cambiodearma;

    /// <summary>
    /// Set by the press and release methods and read by Update. PresionadoD stays true until the
    /// release method runs, and the ground branch clears AlzadoD once it has handled it.
    /// </summary>
    private bool PresionadoD;
    private bool AlzadoD;
    public bool PresionadoI;
    public bool AlzadoI;
    private bool AlzadoAtacar;
    private bool PresionandoBrincar;
    private bool AlzandoBrincar;
    /// <summary>
    /// Double-tap sprint state for the right direction: TeclasT counts presses, Contadorirrapido
    /// times the window since the first press, and PlusVelocidadenX is the speed multiplier, 1 or
    /// 2. The fields ending in 2 mirror these for the left.
    /// </summary>
    private float TeclasT;
    private float Contadorirrapido;
    private float PlusVelocidadenX;
    private float TeclasT2;
    private float Contadorirrapido2;
    private float PlusVelocidadenX2;

    /// <summary>
    /// Seconds since a shot started the timer, counted while ContadordedisparoIniciado is set.
    /// </summary>
    private float Contadordedisparo;
    private bool ContadordedisparoIniciado;

    private bool Ataqueiniciado;
    /// <summary>
    /// Roll in [0, 7] that picks one of four sword swings. The bands are up to 1, (1, 2], (2, 3]
    /// and above 3, so the fourth swing covers about 4 of the 7.
    /// </summary>
    private float Ataquealeatorio;
    /// <summary>
    /// Plays the sword clips by swapping its clip before each Play.
    /// </summary>
    private AudioSource Audio;
    public AudioClip Pistola;
    public AudioClip Espada1;
    public AudioClip Espada2;
    public AudioClip Espada3;
    public AudioClip Espada4;
    private bool numerorandomtomado;

    public GameObject PistolaSonido;

    /// <summary>
    /// Air-attack timer and its flag: the flag is raised each frame an attack is active in the air,
    /// and the timer runs while the flag is set.
    /// </summary>
    private float Contadorespadaaire;
    private bool Contadorenaire;


    /// <summary>
    /// Landing also cancels the air-attack cycle. Atacando is left as it is, so an attack still
    /// held resumes as a ground swing.
    /// </summary>
    void OnCollisionEnter2D(Collision2D O) {
        if(O.gameObject.tag == "Suelo") {
            Contadorenaire = false;
            Contadorespadaaire = 0;
            Numerodesaltos = 2;
            if(Cambiodearma<1.5f) {
                if(Derecha) {
                    AN.Play("HachaDerecha");
                }
                if(!Derecha) {
                    AN.Play("HachaIzquierda");
                }
            }
            if(Cambiodearma>1.5f) {
                if(Derecha) {
                    AN.Play("EspadaDerecha");
                }
                if(!Derecha) {
                    AN.Play("EspadaIzquierda");
                }
            }
        }
    }
    /// <summary>
    /// A second press within 0.5 s of the first makes TeclasT 2, which Update turns into a sprint;
    /// facing changes at once, even in the air.
    /// </summary>
    public void PresionandoBotonirderecha()
    {
        Contadorenaire = false;
        Contadorespadaaire = 0;
        TeclasT++;
        PresionadoD = true;
        AlzadoD = false;
        Derecha = true;
    }
    public void DejandodepresionarBotonirderecha()
    {
        Contadorenaire = false;
        Contadorespadaaire = 0;
        AlzadoD = true;
        PresionadoD = false;
    }
    /// <summary>
    /// Left mirror of the right press, counting into TeclasT2.
    /// </summary>
    public void PresionandoBotonirIzquierda()
    {
        Contadorenaire = false;
        Contadorespadaaire = 0;
        TeclasT2++;
        Derecha = false;
        PresionadoI = true;
        AlzadoI = false;
    }
    public void DejandodepresionarBotonirIzquierda()
    {
        Contadorenaire = false;
        Contadorespadaaire= 0;
        AlzadoI = true;
        PresionadoI = false;
    }
    /// <summary>
    /// Each press steps the selector 1 → 2, and from the sword back to 1, on the ground or in the air.
    /// </summary>
    public void Cambioarma()
    {
        Contadorenaire = false;
        Contadorespadaaire = 0;
        // Wraps past 2.5, so the sword's 2 becomes 3 and then 1. The pose then follows the new
        // value; for example, facing right after the wrap plays HachaDerecha.
        Cambiodearma = Cambiodearma + 1;
        if(Cambiodearma > 2.5f)
        {
            Cambiodearma = 1;
        }
        if(Cambiodearma <= 1.5f)
        {
            if(Derecha == true)
            {
                AN.Play("HachaDerecha");
            }
            if(Derecha == false)
            {
                AN.Play("HachaIzquierda");
            }
        }
        if(Cambiodearma > 1.5f)
        {
            if(Derecha == true)
            {
                AN.Play("EspadaDerecha");
            }
            if(Derecha == false)
            {
                AN.Play("EspadaIzquierda");
            }
        }

    }

    /// <summary>
    /// A new random swing is drawn on every press, so each attack can use a different sword
    /// animation and sound, and each press starts its sound once.
    /// </summary>
    public void PresionandoBotonAtacar()
    {
        Ataquealeatorio = Random.Range(0f,7f);
        Atacando = true;
        AlzadoAtacar = false;
        // Clearing this lets the next Update play the newly chosen sound.
        Ataqueiniciado = false;
    }

    /// <summary>
    /// Only raises a flag and drops Atacando; the idle pose and the Ataqueiniciado reset happen in
    /// Update's ground branch, so in the air AlzadoAtacar waits for landing.
    /// </summary>
    public void DejandodeestarPresionandoBotonAtacar()
    {
        AlzadoAtacar = true;
        Atacando = false;
    }

    public void Presionandoteclasaltar()
    {
        Contadorenaire = false;
        Contadorespadaaire = 0;
        // The flag stays set until a jump consumes it. A press with no jumps left therefore waits
        // until landing restores two, unless the release method clears it first.
        PresionandoBrincar = true;
        AlzandoBrincar = false;
    }

    public void Dejandodepresionarbotonsaltar()
    {
        Contadorenaire = false;
        Contadorespadaaire = 0;
        AlzandoBrincar = true;
        PresionandoBrincar = false;
    }

    /// <summary>
    /// Firing is sword-only. After a shot, Update plays the after-shot pose 0.25 s later.
    /// </summary>
    public void Disparando()
    {
        Contadorenaire = false;
        Contadorespadaaire = 0;
        // With the axe selected, the call only clears the air-attack timer; each sword shot spawns
        // a fresh PistolaSonido object.
        if(Cambiodearma > 1.5f)
        {
        ContadordedisparoIniciado = true;
        if(Derecha == true)
            {
                Instantiate(PistolaSonido);
                AN.Play("DisparoD");
            }
            if(Derecha == false)
            {
                Instantiate(PistolaSonido);
                AN.Play("DisparoI");
            }
        }
    }


    
    void Update()
    {
        // A second shot within 0.25 s does not restart the timer, so the follow-up pose comes 0.25
        // s after the first shot.
        if(ContadordedisparoIniciado == true)
        {
            Contadordedisparo = Contadordedisparo + (1*Time.deltaTime);
            if(Contadordedisparo > 0.25f)
            {
                if(Derecha == true)
                {
                    AN.Play("DtansD");
                }
                if(Derecha == false)
                {
                    AN.Play("DtansI");
                }
                Contadordedisparo = 0;
                ContadordedisparoIniciado = false;
            }
        }

        // Airborne branch: steering without animation, and any held attack arms the air-attack
        // cycle.
        if(Numerodesaltos < 1.5f)
        {
            
            if(Atacando == true)
            {
                Contadorenaire = true;
            }
           
            
            
            if(Caminandoalaizquierda == false)
            {
                if(PresionadoD == true)
                {
                    RB.velocity = new Vector2(VelocidadenX, RB.velocity.y);
                    Caminandoaladerecha = true;
                }
            }
            // In the air the release flag is not cleared. It stays set, unless a new press clears
            // it, and the ground branch handles it again after landing, playing the idle pose.
            if(AlzadoD == true)
            {
                // Sprint ends on release: the multiplier goes back to 1 and the tap window is
                // cleared.
                if(PlusVelocidadenX >= 2)
                {
                    PlusVelocidadenX = 1;
                    TeclasT = 0;
                    Contadorirrapido = 0;
                }
                Caminandoaladerecha = false;
            }
            if(Caminandoaladerecha == false)
            {
                if(PresionadoI == true)
                {
                    RB.velocity = new Vector2(-VelocidadenX, RB.velocity.y);
                    Caminandoalaizquierda = true;
                }
            }
            if(AlzadoI == true)
            {
                if(PlusVelocidadenX2 >= 2)
                {
                    PlusVelocidadenX2 = 1;
                    TeclasT2 = 0;
                    Contadorirrapido2 = 0;
                }
                Caminandoalaizquierda = false;
            }

        }
        if(Numerodesaltos > 0.5f)
        {
            if(PresionandoBrincar == true)
            {
               
                // Both weapons jump here. Each jump consumes the pending press, so holding the
                // button does not chain a second jump.
                if(Numerodesaltos > 0.9f)
                {
                if(Cambiodearma>1.5f)
                {
                    RB.velocity = new Vector2(RB.velocity.x, VelocidadenY);
                    Numerodesaltos = Numerodesaltos - 1;
                    if(Derecha == true)
                    {
                        AN.Play("EspadaBrincandoD");
                    }
                    if(Derecha == false)
                    {
                        AN.Play("EspadaBrincandoI");
                    }
                }
                if(Cambiodearma < 1.5f)
                {
                    RB.velocity = new Vector2(RB.velocity.x, VelocidadenY);
                    Numerodesaltos = Numerodesaltos - 1;
                    if(Derecha == true)
                    {
                        AN.Play("HachaBrincandoD1");
                    }
                    if(Derecha == false)
                    {
                        AN.Play("HachaBrincandoI1");
                    }
                }
                PresionandoBrincar = false;
                }
                
            }
            // This is true only in the frame of the second jump, after its decrement to 0, because
            // the outer check rejects 0; the second-jump pose then replaces the first.
            if(Numerodesaltos < 0.9f)
            {
                if(Cambiodearma>1.5f)
                {
                    if(Derecha == true)
                    {
                        AN.Play("EspadaBrincandoD2");
                    }
                    if(Derecha == false)
                    {
                        AN.Play("EspadaBrincandoI2");
                    }
                }
                if(Cambiodearma < 1.5f)
                {
                    if(Derecha == true)
                    {
                        AN.Play("HachaBrincandoD2");
                    }
                    if(Derecha == false)
                    {
                        AN.Play("HachaBrincandoI2");
                    }
                }
            }
            
            
        }

        // Grounded branch: running with sprint, idle on release, the attack and its release.
        if(Numerodesaltos > 1.5f)
        {
            if(PresionadoD == true)
            {
                if(Numerodesaltos > 1.5f)
                {
                    if(Caminandoalaizquierda == false)
                    {

                        // Sprint trace: a tap at 0 s makes TeclasT 1 and starts Contadorirrapido;
                        // a second press at 0.3 s makes TeclasT 2 with the timer under 0.5, so the
                        // multiplier becomes 2 and the speed 40. It stays 2 while the button is
                        // held, even after the window resets, until release.
                        if(TeclasT > 1.1f)
                        {
                            if(Contadorirrapido < 0.5f)
                            {
                                PlusVelocidadenX = 2;
                            }
                        }
                        Caminandoaladerecha = true;
                        RB.velocity = new Vector2(VelocidadenX*PlusVelocidadenX, RB.velocity.y);
                        if(Atacando == false)
                        {
                            if(Cambiodearma < 1.5f)
                            {
                                AN.Play("HachaCorriendoDerecha");
                            }
                            if(Cambiodearma > 1.5f)
                            {
                                AN.Play("EspadaCorriendoDerecha");
                            }
                        }

                    }
                }
            }
             

            // Plays the right-facing idle regardless of Derecha, then clears the flag so it is
            // handled once.
            if(AlzadoD == true)
            {
                if(PlusVelocidadenX >= 2)
                {
                    PlusVelocidadenX = 1;
                    TeclasT = 0;
                    Contadorirrapido = 0;
                }
                if(Numerodesaltos > 1.5)
                {
                    Caminandoaladerecha = false;
                    if(Cambiodearma < 1.5f)
                    {
                        AN.Play("HachaDerecha");
                    }
                    if(Cambiodearma > 1.5f)
                    {
                        AN.Play("EspadaDerecha");
                    }
                }
                AlzadoD = false;
            }
            // Left movement is locked out while right is held, and right while left is held,
            // through the two walking flags.
            if(Caminandoaladerecha == false)
            {

                if(PresionadoI == true)
                {

                    if(TeclasT2 > 1.1f)
                    {
                        if(Contadorirrapido2 < 0.5f)
                        {
                            PlusVelocidadenX2 = 2;
                        }
                    }
                    Caminandoalaizquierda = true;
                    RB.velocity = new Vector2(-VelocidadenX*PlusVelocidadenX2, RB.velocity.y);
                    if(Atacando == false)
                    {
                        if(Cambiodearma < 1.5f)
                        {
                        AN.Play("HachaCorriendoIzquierda");
                        }
                        if(Cambiodearma > 1.5f)
                        {
                            AN.Play("EspadaCorriendoIzquierda");
                        }
                    }
                }
            }
            // Mirror of the right release, clearing the left lock first.
            if(AlzadoI == true)
            {
                Caminandoalaizquierda = false;
                if(PlusVelocidadenX2 >= 2)
                {
                    PlusVelocidadenX2 = 1;
                    TeclasT2 = 0;
                    Contadorirrapido2 = 0;
                }
                if(Cambiodearma < 1.5f)
                {
                AN.Play("HachaIzquierda");
                }
                if(Cambiodearma > 1.5f)
                {
                    AN.Play("EspadaIzquierda");
                }
                AlzadoI = false;
            }

            //Para el ataque 

            if(Atacando == true)
            {
                // Attacking stays true until the button is released. The swing animation restarts
                // every frame while it is held; its sound starts once, on the first frame.
                Atacando = true;
                
                if(Cambiodearma < 1.5f)
                {
                    if(Derecha == true)
                    {
                        AN.Play("HachazoDerecha");
                    }
                    if(Derecha == false)
                    {
                        AN.Play("HachazoIzquierda");
                    }
                }
                if(Cambiodearma > 1.5f)
                {
                   // Example: a roll of 4.6 falls past 3 and plays EspadazoD4 or EspadazoI4 with
                   // Espada4; a roll of 1.0 picks the first swing.
                   if(Ataquealeatorio <= 1)
                   {
                        if(Ataqueiniciado == false)
                        {
                            Audio.clip = Espada1;
                            Audio.Play();
                        }
                       if(Derecha == true)
                       {
                           AN.Play("EspadazoD1");
                       }
                       if(Derecha == false)
                       {
                           AN.Play("EspadazoI1");
                       }
                   }
                   if(Ataquealeatorio <= 2  &&  Ataquealeatorio > 1)
                   {
                        if(Ataqueiniciado == false)
                        {
                            Audio.clip = Espada2;
                            Audio.Play();
                        }
                       if(Derecha == true)
                       {
                           AN.Play("EspadazoD2");
                       }
                       if(Derecha == false)
                       {
                           AN.Play("EspadazoI2");
                       }
                   }
                   if(Ataquealeatorio <= 3 &&  Ataquealeatorio > 2)
                   {
                        if(Ataqueiniciado == false)
                        {
                            Audio.clip = Espada3;
                            Audio.Play();
                        }
                       if(Derecha == true)
                       {
                           AN.Play("EspadazoD3");
                       }
                       if(Derecha == false)
                       {
                           AN.Play("EspadazoI3");
                       }
                   }
                   if(Ataquealeatorio > 3)
                   {
                        if(Ataqueiniciado == false)
                        {
                            Audio.clip = Espada4;
                            Audio.Play();
                        }
                       if(Derecha == true)
                       {
                           AN.Play("EspadazoD4");
                       }
                       if(Derecha == false)
                       {
                           AN.Play("EspadazoI4");
                       }
                   }
                }
                // Set after the first frame so later frames of the same press skip the sound; the
                // next press or the release handling clears it again.
                Ataqueiniciado = true;
                

            }
            // Handled only on the ground: the idle pose replaces the swing, and the flag is
            // cleared so this runs once.
            if(AlzadoAtacar == true)
            {
                Atacando = false;
                Ataqueiniciado = false;
                if(Cambiodearma < 1.5f)
                {
                    if(Derecha == true)
                    {
                        AN.Play("HachaDerecha");
                    }
                    if(Derecha == false)
                    {
                        AN.Play("HachaIzquierda");
                    }
                }
                if(Cambiodearma > 1.5f)
                {
                    if(Derecha == true)
                    {
                        AN.Play("EspadaDerecha");
                    }
                    if(Derecha == false)
                    {
                        AN.Play("EspadaIzquierda");
                    }
                }
                AlzadoAtacar = false;
            }
        }

        // Tap window: the timer runs once a press is counted, and after 0.5 s both the timer and
        // the count reset, so a second press later than that counts as a first.
        if(TeclasT > 0.1f)
        {
            Contadorirrapido = Contadorirrapido + (1*Time.deltaTime);
        }
        if(Contadorirrapido >= 0.5f)
        {
            Contadorirrapido = 0;
            TeclasT = 0;
        }

        // Same window for the left direction.
        if(TeclasT2 > 0.1f)
        {
            Contadorirrapido2 = Contadorirrapido2 + (1*Time.deltaTime);
        }
        if(Contadorirrapido2 >= 0.5f)
        {
            Contadorirrapido2 = 0;
            TeclasT2 = 0;
        }

        // numerorandomtomado is only ever set false in this script, so this reset does not fire.
        if(Ataqueiniciado == true && numerorandomtomado == true)
        {
            Ataqueiniciado = false;
        }
        
        // Air-attack cycle: while attacking in the air, the EspadazoAire state plays every frame
        // for either weapon. After 0.2 s the sword falls back to EspadaBrincando2 and the flag
        // drops, but the airborne check above raises it again next frame if the attack is still
        // held, so the cycle repeats.
        if(Contadorenaire == true)
        {
            if(Numerodesaltos < 1.5f)
            { 
                if(Atacando == true)
                {
                    if(Derecha == true)
                    {
                    AN.Play("EspadazoAire1");
                    }
                    if(Derecha == false)
                    {
                        AN.Play("EspadazoAire2");
                    }
                }
            }
            // The timer keeps counting even after the attack is released in the air, so the
            // fall-back pose still comes at 0.2 s.
            Contadorespadaaire = Contadorespadaaire + (1*Time.deltaTime);
            if(Contadorespadaaire > 0.2f)
            {
                if(Cambiodearma > 1.5f)
                {
                    if(Derecha == true)
                    {
                        AN.Play("EspadaBrincandoD2");
                    }
                    if(Derecha == false)
                    {
                        AN.Play("EspadaBrincandoI2");
                    }
                }
                Contadorenaire = false;
                Contadorespadaaire = 0;
            }
        }


        
        
    }
}
