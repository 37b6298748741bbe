using UnityEngine;

/// <summary>
/// These are button relays to AracSecimYonetimi.Ornek, which must already exist in the scene.
/// </summary>
public class AracDegistir : MonoBehaviour {

	//sıdakı arabayı çıkart.
	public void SonrakiAracGetir()
	{
		AracSecimYonetimi.Ornek.SonrakiAracGetir();
	}

	//onceki arabayı çıkart.
	public void OncekiAracGetir()
	{
		AracSecimYonetimi.Ornek.OncekiAracGetir();
	}
	
	//arabayı seç.
	public void AracSec()
	{
		AracSecimYonetimi.Ornek.AracSec();
	}
}
