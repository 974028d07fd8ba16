/*
 * Small chasing cloud with stats rolled in Start: 1–10 Vida, per-axis speed caps of 5–20 and
 * acceleration of 5–50 per second. It steers its x and y speeds toward the object named "Conde"
 * and is destroyed, spawning nothing, once "Arma" hits bring Vida to zero.
 */
using UnityEngine;

public class nchh : MonoBehaviour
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
    public GameObject Nubesitas2;

    void Start()
    {
        Jugador=GameObject.Find("Conde");
        // Vida is a float, so a roll of 3.4 reaches zero on the fourth hit (3.4 to -0.6).
        Vida=Random.Range(1f,10f);
        RB=GetComponent<Rigidbody2D>();
        AN=GetComponent<Animator>();
        Jugadordetectado=false;
        VelocidadenX=0;
        VelocidadenY=0;
        LimitedevelocidadenX=Random.Range(5f,20f);
        LimitedevelocidadenY=Random.Range(5f,20f);
        Incrementodevelocidad=Random.Range(5f,50f);
        AN.Play("Ataque");
    }

    private void OnTriggerEnter2D(Collider2D O) {
        if(O.gameObject.tag=="Arma") {
            Vida-=1;
        }
    }
    void Update()
    {
        if(Vida<=0) {
            Destroy(gameObject);
        }
        Debug.Log(VelocidadenX);
        Debug.Log(VelocidadenY);
        // Applies the speeds built on earlier frames; the changes made below take effect on the
        // next frame.
        RB.velocity=new Vector2(VelocidadenX,VelocidadenY);
        // Example: with a cap of 6 and an increment of 50 at 30 fps, each step adds about 1.67, so
        // x speed goes 0, 1.67, 3.33, 5, 6.67 and then stops growing.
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
        // Vertical steering uses the same check-then-add rule on y; at equal y the speed is left
        // unchanged.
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
