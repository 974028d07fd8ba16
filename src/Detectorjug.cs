/*
 * One-shot trigger: when the player enters, it sets Jugadordetectado on the NubeS found as "Nube"
 * and Crear on the CrearNube found as "CrearNube", then destroys itself.
 */
using UnityEngine;

public class Detectorjug : MonoBehaviour
{
    GameObject NubeZ;
    GameObject GenNubes;
    
    void Start()
    {
        NubeZ=GameObject.Find("Nube");
        GenNubes=GameObject.Find("CrearNube");
    }
   private void OnTriggerEnter2D(Collider2D O) {
       if(O.gameObject.tag=="Character") {
           NubeS NubeDetec=NubeZ.GetComponent<NubeS>();
           NubeDetec.Jugadordetectado=true;
           CrearNube CrearN=GenNubes.GetComponent<CrearNube>();
           CrearN.Crear=true;
           Destroy(gameObject);
       }
   }
   
    void Update()
    {
        
    }
}
