/*
 * Refuels the vehicle when it drives through this fuel can, unless the level has already ended.
 * The refill resets the low-fuel warning in BolumYonetimi.
 */
using UnityEngine;

public class BenzinToplama : MonoBehaviour 
{
	public GameObject Effect;
	public AudioClip Ses;

	public void OnTriggerEnter2D(Collider2D other)
	{
		// Only objects carrying AracHareket count as the vehicle, so other colliders pass through.
		if(other.GetComponent<AracHareket>()==null) return;

		if(OyunYonetimi.Ornek.gameover || OyunYonetimi.Ornek.bolumtamam)return;
		if(PlayerPrefs.GetInt(OyunYonetimi.Ornek.seslersestutucu)==1) AudioSource.PlayClipAtPoint(Ses,transform.position);

		Instantiate(Effect,transform.position,transform.rotation);
		// Refills to the full 10, the same value BolumYonetimi uses as the tank size.
		BolumYonetimi.Ornek.kalanbenzin=10.0f;

		// Zeroing the blink timer and hiding the warning restarts the low-fuel blink cycle from
		// off.
		BolumYonetimi.Ornek.timeSpentInvincible=0;
		BolumYonetimi.Ornek.BenzinSiysi.SetActive(false);

		// The can becomes non-kinematic so it falls away, and its collider is turned off so it
		// can't be collected twice.
		gameObject.GetComponent<Rigidbody2D>().isKinematic=false;
		gameObject.GetComponent<BoxCollider2D>().enabled=false;
	}

	void OnBecameVisible()
	{
		enabled=true;
	}
	void OnBecameInvisible()
	{
		enabled=false;
	}
}
