/*
 * Starts this object's AudioSource in Awake only when the music key reads 1.
 */
using UnityEngine;

public class SesOynatim : MonoBehaviour
{

    void Awake()
    {
        if (PlayerPrefs.GetInt(OyunYonetimi.Ornek.oyunmuziksestutucu) == 1)
        {
            GetComponent<AudioSource>().Play();
        }
        else
        {
            GetComponent<AudioSource>().Stop();
        }
    }
}
