/*
 * Holds per-wheel settings and tracks whether the wheel touches an object tagged "Yol". Start
 * writes friction and bounciness into the collider's physics material.
 */
using UnityEngine;


public class TekerOzellikleri : MonoBehaviour {
    public bool CekerVarMi;
    public bool yerdemi { get; set; }
    public ParticleSystem PatenajIleri;
    public ParticleSystem PatenajGeri;
    [Range(0f, 1f)]
    public float Suspansiyon = 0.8f;
    [Range(1f, 5f)]
    public float Frekans = 2f;
    [Range(0f, 10f)]
    public float Surtunme = 1f; //yüzey sürtünmesi  kumda 2f ,asfaltta 1f
    [Range(0f,5f)]
    public float Ziplama = 0.05f;

    
    void Start()
    {
        // sharedMaterial is the asset shared by every collider that uses it. Wheels with different
        // values on the same material therefore end up with whichever wheel ran Start last.
        gameObject.GetComponent<CircleCollider2D>().sharedMaterial.friction = Surtunme; //Surtunme değeriyle bigide asfalt ya da kumda patenaj oluşumu
        gameObject.GetComponent<CircleCollider2D>().sharedMaterial.bounciness = Ziplama; //ziplarken tekerlerin etkisi
    }

    public void OnCollisionEnter2D(Collision2D other)
    {
        // yerdemi is a single flag, not a count, so leaving any Yol collider sets it false even
        // while another still touches.
        if (other.gameObject.tag == "Yol")
            yerdemi = true;
    }
    public void OnCollisionExit2D(Collision2D other)
    {
        if (other.gameObject.tag == "Yol")
            yerdemi = false;
    }
}
