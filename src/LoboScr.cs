/*
 * Enemy with two alternating modes: walking toward the object named "Conde" at its spawn height,
 * and a fire run at a random height that sweeps right to x 90–100, left past -150, then back to
 * where the run began. Walking time is random, first 0–1 seconds and later 15–60. Each "Arma"
 * trigger costs one of 200 Vida; at zero it may record Eleccion 4 on the Memoria found as
 * "MemoriaN" and loads "Menu2".
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class LoboScr : MonoBehaviour
{
    public float Vida;
    bool Caminando;
    bool Fuego;
    Animator AN;
    float Contador1;
    /// <summary>
    /// Seconds to walk before the next fire run; the first value is 0–1, later ones 15–60.
    /// </summary>
    float ValorAleatoriodetransformacionL;
    float ContadorTrans;
    Rigidbody2D RB;
    float VelocidadenX;
    GameObject Jugador;
    float PosicionCambianteenX;
    /// <summary>
    /// Fire-run phases: both flags false sweeps right, CambioaIzquierdaFuego true sweeps left, and
    /// Cambioaregresar true returns to the recorded start x.
    /// </summary>
    bool CambioaIzquierdaFuego;
    bool Cambioaregresar;
    /// <summary>
    /// Height held during a fire run, rerolled in the -3 to 10 range after each run;
    /// ValorOriginaleny holds the spawn height used while walking.
    /// </summary>
    float ValorenY;
    float ValorOriginaleny;
    AudioSource Audio;
    GameObject Mem;

    void Start()
    {
        Vida=200;
        AN=GetComponent<Animator>();
        ValorAleatoriodetransformacionL=Random.Range(0f,1);
        RB=GetComponent<Rigidbody2D>();
        Jugador=GameObject.Find("Conde");
        Fuego=false;
        VelocidadenX=1;
        CambioaIzquierdaFuego=false;
        Cambioaregresar=false;
        ValorenY=Random.Range(-3f,10f);
        ValorOriginaleny=RB.position.y;
        Audio=GetComponent<AudioSource>();
        Mem=GameObject.Find("MemoriaN");
    }
    private void OnTriggerEnter2D(Collider2D O) {
        if(O.gameObject.tag=="Arma") {
            Vida-=1;
        }
    }

    void Update()
    {
        Memoria M;
        if(Vida<=0) {
            M=Mem.GetComponent<Memoria>();
            // Eleccion is raised to 4 only when below 3.5, so a larger stored value is never
            // lowered; Guardar is set only together with that raise.
            if(M.Eleccion<3.5f) {
                M.Eleccion=4f;
                M.Guardar=true;
            }
            SceneManager.LoadScene("Menu2");
            Destroy(gameObject);
        }
        Debug.Log(Fuego);
        Debug.Log(RB.position.x);
        Debug.Log("Leegaraladerecha"+CambioaIzquierdaFuego);
       if(Fuego==false) {
        // Writing y every frame pins the wolf to its spawn height while it walks.
        RB.position=new Vector2(RB.position.x,ValorOriginaleny);
        Contador1+=1f*Time.deltaTime;
        if(Contador1>ValorAleatoriodetransformacionL) {
            Fuego=true;
            ValorAleatoriodetransformacionL=Random.Range(15f,60f);
            Contador1=0;
        }
        // At equal x neither branch runs and the previous velocity is kept.
        if(RB.position.x<Jugador.transform.position.x) {
            AN.Play("CaminandoD");
            RB.velocity=new Vector2(VelocidadenX,0);
        }
        if(RB.position.x>Jugador.transform.position.x) {
            AN.Play("CaminandoI");
            RB.velocity=new Vector2(-VelocidadenX,0);
        }
       }

       if(Fuego==true) {
        RB.position=new Vector2(RB.position.x,ValorenY);
        ContadorTrans+=1f*Time.deltaTime;
        // For the first 0.3 seconds the wolf stands still, plays "AtaqueD", keeps overwriting its
        // start x with its current x and calls Audio.Play each frame.
        if(ContadorTrans<0.3f) {
            AN.Play("AtaqueD");
            PosicionCambianteenX=RB.position.x;
            RB.velocity=new Vector2(0,0);
            Audio.Play();
        }
        if(ContadorTrans>=0.3f) {
            
            if(CambioaIzquierdaFuego==false) {

            AN.Play("FuegoD");
            // Moves right at 100 until x reaches 100; the phase flips once x passes 90, so the
            // turn happens between 90 and 100.
            if(RB.position.x<100) {
            RB.velocity=new Vector2(VelocidadenX*100f,0);
            }
            if(RB.position.x>90) {
                CambioaIzquierdaFuego=true;
            }
            }
            if(CambioaIzquierdaFuego==true) {
                if(Cambioaregresar==false) {
                    AN.Play("FuegoI");
                }
                // This leftward assignment keeps running during the return phase, but the return
                // block below runs later in the same frame, so its velocity is the one that
                // stands.
                if(RB.position.x>-170) {
                      RB.velocity=new Vector2(-VelocidadenX*100f,0);
                }
                if(RB.position.x<-150) {
                    Cambioaregresar=true;
                }
            }
            if(Cambioaregresar==true) {
                AN.Play("FuegoD");
                 // Example: a run that started at x 20 heads right while x is below 30 and stops
                 // once x passes 20, then resets the flags, the timer and ValorenY so the next
                 // frame is back in walking mode.
                 if(RB.position.x<PosicionCambianteenX+10) {
                RB.velocity=new Vector2(VelocidadenX*100f,0);
                }
                if(RB.position.x>PosicionCambianteenX) {
                    RB.velocity=new Vector2(0,0);
                    Cambioaregresar=false;
                    CambioaIzquierdaFuego=false;
                    Fuego=false;
                    ContadorTrans=0;
                    ValorenY=Random.Range(-3f,10f);
                    
                }
            }
        }
       }
    }
}
