using UnityEngine;

public class ParcacikSisteminiOldur : MonoBehaviour {


    ParticleSystem _particalSystem;

	void Start () {
        _particalSystem = GetComponent<ParticleSystem>();
    }
	
	/// <summary>
	/// The effect is destroyed once it stops playing or leaves the screen.
	/// </summary>
	void Update () {
	    if(_particalSystem.isPlaying==false)
        {
            Destroy(gameObject);
        }
	}

    void OnBecameInvisible()
    {
        Destroy(gameObject);
    }

   
}
