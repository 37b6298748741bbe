/*
 * Every frame, plays or stops this object's particle system according to the static flag durum,
 * which all instances share.
 */
using UnityEngine;

public class PatenajEfekt : MonoBehaviour {

    void Awake()
    {
        GetComponent<ParticleSystem>().Stop();
    }
    public static bool durum = false;
    void Update()
    {
        if (!durum)
        {
            GetComponent<ParticleSystem>().Stop();
        }
        else
        {
            GetComponent<ParticleSystem>().Play();
        }
        
    }


}
