/*
 * Cloud enemy that sits still until Jugadordetectado is set true, then plays "Transformacion" for
 * about one second before chasing the object named "Conde" with per-axis acceleration of 10 per
 * second toward a cap of 5. It takes 30 "Arma" hits, and at zero Vida it spawns two Nubesitas and
 * destroys itself.
 */
using UnityEngine;

public class NubeS : MonoBehaviour
{
    float Vida;
    float VelocidadenX;
    float VelocidadenY;
    GameObject Jugador;
    Rigidbody2D RB;
    Animator AN;
    public bool Jugadordetectado;
    float ContadordeTransformacion;
    float LimitedevelocidadenX;
    float LimitedevelocidadenY;
    float Incrementodevelocidad;
    public GameObject Nubesitas;

    void Start()
    {
        Jugador=GameObject.Find("Conde");
        Vida=30;
        RB=GetComponent<Rigidbody2D>();
        AN=GetComponent<Animator>();
        Jugadordetectado=false;
        ContadordeTransformacion=0;
        VelocidadenX=0;
        VelocidadenY=0;
        LimitedevelocidadenX=5;
        LimitedevelocidadenY=5;
        Incrementodevelocidad=10;
    }

    private void OnTriggerEnter2D(Collider2D O) {
        if(O.gameObject.tag=="Arma") {
            Vida-=1;
        }
    }
    void Update()
    {
        // Destroy only takes effect after this Update, so the rest of this frame still runs.
        if(Vida<=0) {
            Instantiate(Nubesitas,RB.position,Quaternion.identity);
            Instantiate(Nubesitas,RB.position,Quaternion.identity);
            Destroy(gameObject);
        }
        Debug.Log(VelocidadenX);
        Debug.Log(VelocidadenY);
        // Before detection both speeds stay zero, so this holds the cloud in place every frame.
        RB.velocity=new Vector2(VelocidadenX,VelocidadenY);
        if(Jugadordetectado==true) {
            // The timer stops just past 1.5, which keeps the chase condition above 1 true from
            // then on.
            if(ContadordeTransformacion<=1.5f) {
           ContadordeTransformacion=ContadordeTransformacion+1*Time.deltaTime;            
           }
           // At a timer value of exactly 1 neither branch runs for that frame.
           if(ContadordeTransformacion<1f) {
               AN.Play("Transformacion");
           }
           if(ContadordeTransformacion>1f) {
                  // The cap is checked before adding, so speed can overshoot 5 by one frame's
                  // increment before it stops growing.
                  if(VelocidadenX<LimitedevelocidadenX) {
        if(RB.position.x<Jugador.transform.position.x) {
            AN.Play("Ataque");
            VelocidadenX=VelocidadenX+Incrementodevelocidad*Time.deltaTime;
        }
        }
        if(VelocidadenX>-LimitedevelocidadenX) {
        if(RB.position.x>Jugador.transform.position.x) {
            AN.Play("AtaqueI");
            VelocidadenX=VelocidadenX-Incrementodevelocidad*Time.deltaTime;
        }
        }
        // Vertical steering follows the same rule on y; at equal y the speed is left as it is.
        if(VelocidadenY>-LimitedevelocidadenY) {
            if(RB.position.y>Jugador.transform.position.y) {
               VelocidadenY=VelocidadenY-Incrementodevelocidad*Time.deltaTime;
            }
        }
        if(VelocidadenY<LimitedevelocidadenY) {
            if(RB.position.y<Jugador.transform.position.y) {
               VelocidadenY=VelocidadenY+Incrementodevelocidad*Time.deltaTime;
            }
        }  
        }
        }
    }
}
