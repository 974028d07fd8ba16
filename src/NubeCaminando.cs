/*
 * Flying enemy that chases the object named "Conde" by accelerating its x and y speeds separately
 * at 10 per second toward a cap of 5 in either direction. It takes 30 "Arma" hits, and when Vida
 * reaches zero it spawns two Nubesitas at its position and destroys itself.
 */
using UnityEngine;

public class NubeCaminando : MonoBehaviour
{
    float Vida;
    float VelocidadenX;
    float VelocidadenY;
    GameObject Jugador;
    Rigidbody2D RB;
    Animator AN;
    public bool Jugadordetectado;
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
        Jugadordetectado=true;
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
        // Destroy only takes effect after this Update, so the steering below still runs this
        // frame.
        if(Vida<=0) {
            Instantiate(Nubesitas,RB.position,Quaternion.identity);
            Instantiate(Nubesitas,RB.position,Quaternion.identity);
            Destroy(gameObject);
        }
        Debug.Log(VelocidadenX);
        Debug.Log(VelocidadenY);
        // The velocity applied here is the one built on earlier frames; the changes made below
        // take effect on the next frame.
        RB.velocity=new Vector2(VelocidadenX,VelocidadenY);
        // The cap is checked before adding, so speed can overshoot it by one step: at 60 fps the
        // step is about 0.167, so 4.95 becomes about 5.12 and then stops growing.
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
        // Vertical steering follows the same rule with y; at equal y the speed is left as it is,
        // and after passing the target the speed reverses only gradually, so the cloud swings past
        // before turning back.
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
