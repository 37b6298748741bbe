/*
 * Ends the level when the vehicle reaches this trigger, unless the run is already over.
 */
using UnityEngine;

public class BolumSonu : MonoBehaviour 
{
	public void OnTriggerEnter2D(Collider2D other)
	{
		if(other.GetComponent<AracHareket>()==null) return;

		if(OyunYonetimi.Ornek.gameover || OyunYonetimi.Ornek.bolumtamam) return;
		// BolumTamamlandi has its own guard, so repeated triggers do no harm.
		BolumYonetimi.Ornek.BolumTamamlandi();
	}
}
