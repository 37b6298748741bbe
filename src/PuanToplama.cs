/*
 * A pickup that acts when the vehicle touches it during play: it plays a sound if sounds are on,
 * spawns Effect and adds PuanDegeri gold.
 */
using UnityEngine;

public class PuanToplama : MonoBehaviour
{
    public GameObject Effect;
    public AudioClip Ses;
    public int PuanDegeri = 5;

    public void OnTriggerEnter2D(Collider2D other)
    {
        if (other.GetComponent<AracHareket>() == null)
            return;

        if (OyunYonetimi.Ornek.gameover == true || OyunYonetimi.Ornek.bolumtamam == true)
            return;

        if (PlayerPrefs.GetInt(OyunYonetimi.Ornek.seslersestutucu) == 1)
        {
            AudioSource.PlayClipAtPoint(Ses, transform.position);
        }

        Instantiate(Effect, transform.position, transform.rotation);
        OyunYonetimi.Ornek.AltinEkle(PuanDegeri);

        // Making the body non-kinematic lets physics move the pickup, and disabling the
        // CircleCollider2D stops it from paying out again.
        gameObject.GetComponent<Rigidbody2D>().isKinematic = false;
        gameObject.GetComponent<CircleCollider2D>().enabled = false;
    }

    void OnBecameVisible()
    {
        enabled = true;
    }

    void OnBecameInvisible()
    {
        enabled = false;
    }
}
