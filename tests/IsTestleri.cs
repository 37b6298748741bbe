using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class IsTestleri : OyunTesti
{
	[Fact]
	public void MuzikVeSesDugmeleriKayitliBayragiVeSimgeyiCevirir()
	{
		GameObject nesne = new GameObject("MuzikDugme");
		Image simge = nesne.AddComponent<Image>();
		SesAcKapa dugme = nesne.AddComponent<SesAcKapa>();
		dugme.sesAcik = new Sprite { name = "SesAcik" };
		dugme.sesKapali = new Sprite { name = "SesKapali" };

		dugme.AcKapa();
		Assert.Equal(0, PlayerPrefs.GetInt(OyunYonetimi.Ornek.oyunmuziksestutucu));
		Assert.Equal("SesKapali", simge.sprite.name);
		dugme.AcKapa();
		Assert.Equal(1, PlayerPrefs.GetInt(OyunYonetimi.Ornek.oyunmuziksestutucu));
		Assert.Equal("SesAcik", simge.sprite.name);
		dugme.DigerAcKapa();
		Assert.Equal(0, PlayerPrefs.GetInt(OyunYonetimi.Ornek.seslersestutucu));
		Assert.Equal("SesKapali", simge.sprite.name);
	}
}
