/*
 * Flying enemy with handling rolled once in Start: per-axis speed caps of 5–10 and acceleration of
 * 15–30 per second. It accelerates its x and y speeds toward the object named "Conde", takes 10
 * "Arma" hits, and on death spawns five Nubesitas2 at its position before destroying itself.
 */
using UnityEngine;

public class NubeMediana : MonoBehaviour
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
        Vida=10;
        RB=GetComponent<Rigidbody2D>();
        AN=GetComponent<Animator>();
        Jugadordetectado=false;
        VelocidadenX=0;
        VelocidadenY=0;
        LimitedevelocidadenX=Random.Range(5f,10f);
        LimitedevelocidadenY=Random.Range(5f,10f);
        Incrementodevelocidad=Random.Range(15f,30f);
        // Starts the attack animation at once; later frames switch between "Ataque" and "AtaqueI"
        // depending on which side the target is on.
        AN.Play("Ataque");
    }

    private void OnTriggerEnter2D(Collider2D O) {
        if(O.gameObject.tag=="Arma") {
            Vida-=1;
        }
    }
    void Update()
    {
        // Destroy only takes effect after this Update, so the rest of the method still runs this
        // frame.
        if(Vida<=0) {
            Instantiate(Nubesitas2,RB.position,Quaternion.identity);
            Instantiate(Nubesitas2,RB.position,Quaternion.identity);
            Instantiate(Nubesitas2,RB.position,Quaternion.identity);
            Instantiate(Nubesitas2,RB.position,Quaternion.identity);
            Instantiate(Nubesitas2,RB.position,Quaternion.identity);
            Destroy(gameObject);
        }
        Debug.Log(VelocidadenX);
        Debug.Log(VelocidadenY);
        // Applies the speeds built on earlier frames; the changes made below show up on the next
        // frame.
        RB.velocity=new Vector2(VelocidadenX,VelocidadenY);
        // Example: with a cap of 7 and an increment of 20 at 50 fps, each frame adds 0.4, so x
        // speed rises 0, 0.4, … 6.8, 7.2 and then stays there while the target is to the right.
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
