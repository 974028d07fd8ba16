using UnityEngine;

/// <summary>
/// Pillar that switches to "Pilar2" when an object tagged "B" enters; XD becomes false from then
/// on.
/// </summary>
public class pILARz : MonoBehaviour
{
    private Animator AN;
    public bool XD;
    // Start is called before the first frame update
    void Start()
    {
        AN = GetComponent<Animator>();
        XD = true;
    }
    //Animaciones
    void OnTriggerEnter2D(Collider2D O)
    {
        if(O.gameObject.tag =="B")
        {
            AN.Play("Pilar2");
            XD = false;
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
