/*
 * Breakable object that is destroyed after 200 "Arma" hits, or one second after its public dest
 * value reaches 2.5; this code only sets dest to zero, so reaching 2.5 depends on writes made
 * elsewhere.
 */
using UnityEngine;

public class Puertzxd : MonoBehaviour
{
    public float dest;
    float Vida;
    void Start()
    {
        dest=0;
        Vida=200;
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
        if(dest>=2.5f) {
            Destroy(gameObject,1);
        }
    }
}
