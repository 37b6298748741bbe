/*
 * Destroys its GameObject once the attached ParticleSystem stops playing or the object leaves
 * every camera's view, whichever comes first.
 */
using UnityEngine;

public class ParcacikSisteminiOldur : MonoBehaviour {


    ParticleSystem _particleSystem;

	void Start () {
        _particleSystem = GetComponent<ParticleSystem>();
    }
	
	void Update () {
	    if(_particleSystem.isPlaying==false)
        {
            Destroy(gameObject);
        }
	}

    void OnBecameInvisible()
    {
        Destroy(gameObject);
    }

   
}
