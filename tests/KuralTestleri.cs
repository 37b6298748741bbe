/*
 * Checks the game's rules, limits and refusal paths. Where needed, a test presets saved values
 * with Kaydet, enters through the base class helpers, and asserts either that a rule holds or that
 * an action changes nothing. Theories run one path over several inputs: air-time frame counts,
 * screen anchors and rating answers.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The rules, branches and error paths that the game rests on.
/// </summary>
public class KuralTestleri : OyunTesti
{
	OyunYonetimi Oyun { get { return OyunYonetimi.Ornek; } }

	/// <summary>
	/// Writes into the prefs file that the base constructor emptied; call it before Basla or Bolume
	/// so that the game starts with these values.
	/// </summary>
	static void Kaydet(string anahtar, int deger)
	{
		PlayerPrefs.SetInt(anahtar, deger);
	}

	/// <summary>
	/// Frames in the air before landing, with the coins and text expected: 44 pays nothing, 59 pays
	/// 5, 79 pays 10 and 109 pays 15.
	/// </summary>
	[Theory]
	[InlineData(44, 0, null)]
	[InlineData(59, 5, "Air Time +5")]
	[InlineData(79, 10, "Better Air Time +10")]
	[InlineData(109, 15, "Best Air Time +15")]
	public void HavadaKalma_YalnizEnYuksekBasamakOdenir(int kare, int altin, string yazi)
	{
		Bolume(1);
		// The second 5-frame hop adds nothing, so the total equals the one tier reached on the
		// first jump.
		Yap("air", "frames " + kare, "ground", "air", "frames 5", "ground");

		Assert.Equal(altin, Oyun.Altin);
		if (yazi == null) Assert.False(Gorunur("AirTimeYazi"));
		else Assert.Equal(yazi, Bilesen<TextMesh>("AirTimeYazi").text);
	}

	[Fact]
	public void Devrilme_YalnizYoldayken130DerecedenFazlaDonunce()
	{
		Bolume(1);
		// 150 degrees in the air ends nothing, and neither does 125 on the ground; 225 on the
		// ground does, so both the grounded state and the angle count.
		Yap("air", "place 5 2 150");
		Assert.False(Oyun.gameover);
		Yap("place 5 2 125", "ground");
		Assert.False(Oyun.gameover);
		Yap("place 5 2 225");
		Assert.True(Oyun.gameover);
	}

	[Fact]
	public void BolumSonu_EskiBolumuBitirmekYeniBolumAcmaz()
	{
		// With 3 already saved, finishing level 1 leaves the unlocked level at 3.
		Kaydet("_bolumnotutucu", 3);
		Bolume(1);
		Yap("touch \"Bölüm Sonu\"");

		Assert.True(Oyun.bolumtamam);
		Assert.Equal(3, Kayit(Oyun.bolumtutucu));
	}

	[Fact]
	public void KosuBitince_ToplamaVeGeriTusuIslemez()
	{
		Bolume(1);
		// After the end trigger, the coin, the fuel can and Escape are ignored: coins stay 0, fuel
		// stays below 9, no ad shows and the scene stays.
		Yap("frames 500", "touch \"Bölüm Sonu\"", "touch Altin1", "touch Benzin", "key Escape");

		Assert.Equal(0, Oyun.Altin);
		Assert.True(BolumYonetimi.Ornek.kalanbenzin < 9);
		Assert.DoesNotContain("StartApp: interstitial shown", cikti.ToString());
		Assert.Equal("Bolum", Application.loadedLevelName);
	}

	[Fact]
	public void Gelistirme_FiyatSeviyeyleArtarEnUstteDugmeGizlenirParaYetmezse()
	{
		// Car 1 is preset at engine and suspension 9 and jeep 2, which is the top because it shows
		// as "2 / 2".
		Kaydet("Araba1_araci", 1);
		Kaydet("Araba1_aktifmi", 1);
		Kaydet("Araba1_ivmekademe", 9);
		Kaydet("Araba1_suspansiyonkademe", 9);
		Kaydet("Araba1_jeepkademe", 2);
		// Two Vungle videos give 2000 coins, and the engine step from level 9 is priced 1100.
		Basla("click Vungle_Ads Vungle_Ads.VideoGoster", "click Vungle_Ads Vungle_Ads.HazirMi", "click Vungle_Ads Vungle_Ads.VideoGoster", "click Play SahneYukleyici.SahneYukle AracSecim",
			"click Sec AracDegistir.AracSec", "click Upgrade ModifiyePenceresi.AracOzellikleriniGoster");
		Assert.Equal("1100", Yazi("MotorFiyat"));
		Assert.Equal("2 / 2", Yazi("JeepYazi"));
		Assert.False(Gorunur("JeepDugme"));

		// The engine step leaves 2000 − 1100 = 900, too little for suspension, so that purchase
		// fails and level 9 stays. At 10 of 10 the engine button is hidden, including after
		// reopening.
		Yap("click EngineDugme Odeme.ModifiyeSatinAl engine", "click SuspansiyonDugme Odeme.ModifiyeSatinAl suspansiyon");
		Assert.Equal(10, Kayit("Araba1_ivmekademe"));
		Assert.False(Gorunur("EngineDugme"));
		Yap("click Kapat CancelDugme.Tiklandi", "click Upgrade ModifiyePenceresi.AracOzellikleriniGoster");
		Assert.Equal("10 / 10", Yazi("MotorYazi"));
		Assert.False(Gorunur("EngineDugme"));
		Assert.Equal(9, Kayit("Araba1_suspansiyonkademe"));
		Assert.Equal(900, Oyun.Altin);
		Assert.Contains("Suspension Payment - Not Enought Coins.", cikti.ToString());
	}

	[Fact]
	public void DortCeker_EnUstSeviyedeGazHerTekeriSurer()
	{
		// At jeep level 2 the throttle drives both wheels, each at −40 after 9 frames.
		Kaydet("Araba1_araci", 1);
		Kaydet("Araba1_aktifmi", 1);
		Kaydet("Araba1_jeepkademe", 2);
		Bolume(1);
		Yap("click Gaz OkTusu.HareketEt 1", "frames 9");

		Assert.Equal(-40, AracHareket.OrnekAl.Tekerlerlekler[0].motor.motorSpeed, 1);
		Assert.Equal(-40, AracHareket.OrnekAl.Tekerlerlekler[1].motor.motorSpeed, 1);
	}

	[Fact]
	public void Fren_GeriSurerBirakincaSifiraInerMotorKapanir()
	{
		Bolume(1);
		// Braking gives the rear wheel +80 after 19 frames with the backward slip particles on.
		// Releasing stops the slip at once, and 20 frames later speed is 0 with the motor off.
		Yap("click Fren OkTusu.HareketEt -1", "frames 19");
		WheelJoint2D arka = AracHareket.OrnekAl.Tekerlerlekler[0];
		Assert.Equal(80, arka.motor.motorSpeed, 1);
		Assert.True(arka.connectedBody.GetComponent<TekerOzellikleri>().PatenajGeri.enableEmission);

		Yap("click Fren OkTusu.HareketEt 0");
		Assert.False(arka.connectedBody.GetComponent<TekerOzellikleri>().PatenajGeri.enableEmission);
		Yap("frames 20");
		Assert.Equal(0, arka.motor.motorSpeed);
		Assert.False(arka.useMotor);
	}

	[Fact]
	public void AracSecimi_IleriGeriBirdenSonaSarar()
	{
		// Previous from card 1 wraps to card 3, and next from card 3 wraps back to card 1.
		Basla("click Play SahneYukleyici.SahneYukle AracSecim", "click Onceki AracDegistir.OncekiAracGetir");
		Assert.True(Gorunur("Kart3"));
		Assert.False(Gorunur("Kart1"));
		Yap("click Sonraki AracDegistir.SonrakiAracGetir");
		Assert.True(Gorunur("Kart1"));
		Assert.False(Gorunur("Kart3"));
	}

	[Fact]
	public void KilitliAracVeBolum_HicbirSeyYapmaz()
	{
		Bolume(1);
		// Two Escapes lead from the level back to vehicle select; clicking the locked Araba2 card
		// leaves that scene loaded.
		Yap("key Escape", "key Escape", "click Sonraki AracDegistir.SonrakiAracGetir", "click Kart2 AracOzellikleriniGetir.AracSecildi Araba2");
		Assert.Equal("AracSecim", Application.loadedLevelName);

		// With no coins, selecting the locked car offers GetCoins instead of Buy and shows the
		// cannot-buy background.
		Yap("click Sec AracDegistir.AracSec");
		Assert.True(Gorunur("GetCoins"));
		Assert.False(Gorunur("Buy"));
		Assert.Equal("SatinAlinamaz", Resim("Arkaplan"));

		Yap("key Escape", "click Kart1 AracOzellikleriniGetir.AracSecildi Araba1");
		Assert.Equal("Bolum1", Application.loadedLevelName);

		// Locked level 2 shows its closed sprite, and clicking it leaves level select loaded.
		Yap("key Escape", "click Bolum2 BolumYukleyici.BolumYukle");
		Assert.Equal("BolumKapali", Resim("Bolum2"));
		Assert.Equal("BolumSecim", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(10, "Arkaplan1")]
	[InlineData(41, "Arkaplan5")]
	public void Arkaplan_OnarBolumlukGruplar(int bolum, string resim)
	{
		// All 50 levels are unlocked so that any can be chosen; level 10 still uses the first
		// background and level 41 the fifth.
		Kaydet("_bolumnotutucu", 50);
		Bolume(bolum);
		Assert.Equal(resim, Bilesen<SpriteRenderer>("Arkaplan").sprite.name);
	}

	[Theory]
	[InlineData("UpperLeft", -8.75f, 4.72f)]
	[InlineData("UpperMiddle", 0.14f, 4.72f)]
	[InlineData("UpperRight", 8.75f, 4.72f)]
	[InlineData("Left", -8.75f, -0.28f)]
	[InlineData("Middle", 0.14f, -0.28f)]
	[InlineData("Right", 8.75f, -0.28f)]
	[InlineData("LowerLeft", -8.75f, -4.72f)]
	[InlineData("LowerMiddle", 0.14f, -4.72f)]
	[InlineData("LowerRight", 8.75f, -4.72f)]
	public void EkranYerlesimi_DokuzYerKenardanPiksel(string yer, float x, float y)
	{
		// A 10,20 offset pulls x by 0.14 and y by 0.28 in from each edge, measured against 8.89, 5
		// with no offset. On the middle column and row it moves the object right and down.
		Basla("click Yerlesim ScreenPlacementExtension.ScreenPlacement " + yer + " 10,20");
		Assert.Equal(x, Oyna.Bul("Yerlesim").transform.position.x, 2);
		Assert.Equal(y, Oyna.Bul("Yerlesim").transform.position.y, 2);
	}

	[Fact]
	public void CikisSorusu_HayirOyunuSurdurur()
	{
		// NO to the quit question shows no rating prompt and keeps the scene running.
		Basla("key Escape", "answer NO");
		Assert.DoesNotContain("Rate Us", cikti.ToString());
		Assert.False(Sahne.Bitti);
	}

	[Theory]
	[InlineData("REMIND")]
	[InlineData("DECLINED")]
	public void PuanSorusu_PuanlamadanCikar(string yanit)
	{
		// Any answer but RATED quits without opening the rating page.
		Basla("key Escape", "answer YES", "answer " + yanit);
		Assert.DoesNotContain("Rating page", cikti.ToString());
		Assert.True(Sahne.Bitti);
	}

	[Fact]
	public void SeslerKapaliyken_MuzikMotorVeAltinSesiCalmaz()
	{
		// With both saved flags at 0, music stays silent, a coin still pays 5 without its sound,
		// and resuming from pause leaves camera and body audio off.
		Kaydet("oyunmuziksestutucu", 0);
		Kaydet("seslersestutucu", 0);
		Basla();
		Assert.False(Bilesen<AudioSource>("Muzik").isPlaying);

		Bolume(1);
		Yap("touch Altin1", "click Durdur OyunuDurdurBaslat.OyunuDurdur", "click Devam OyunuDurdurBaslat.OyunuDurdur");
		Assert.Equal(5, Oyun.Altin);
		Assert.DoesNotContain("Sound: AltinSesi", cikti.ToString());
		Assert.False(Bilesen<AudioSource>("Main Camera").isPlaying);
		Assert.False(Bilesen<AudioSource>("Gövde").isPlaying);
	}
}
