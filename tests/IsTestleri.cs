/*
 * Drives the game end to end through text commands, one test per feature, and checks the results
 * in saved settings, on-screen texts and sprites, visible objects and printed output. Each test
 * starts from the state the base class resets and enters with Basla or Bolume. It then continues
 * with Yap, so each command runs against whatever scene the previous one left loaded. Ads,
 * dialogs, sounds and opened URLs are checked through the lines the game prints into cikti.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// One test for each thing the game does, from the start as a player reaches it.
/// </summary>
public class IsTestleri : OyunTesti
{
	/// <summary>
	/// Read on each use rather than cached, because the base constructor clears the singleton field
	/// and the instance is only made once Basla runs.
	/// </summary>
	OyunYonetimi Oyun { get { return OyunYonetimi.Ornek; } }

	[Fact]
	public void Baslangic_IlkDegerleriKaydederReklamlariKurarMuzigiCalar()
	{
		// With an empty prefs file, start writes the defaults: 0 coins, level 1 unlocked, music
		// and sound flags at 1.
		Basla();

		Assert.Equal("AnaMenu", Application.loadedLevelName);
		Assert.Equal(0, Kayit(Oyun.toplamaltintutucu));
		Assert.Equal(1, Kayit(Oyun.bolumtutucu));
		Assert.Equal(1, Kayit(Oyun.oyunmuziksestutucu));
		Assert.Equal(1, Kayit(Oyun.seslersestutucu));
		Assert.Contains("SMART_BANNER at LowerCenter", cikti.ToString());
		Assert.True(Admob.Instance.TamEkranHazirMi);
		Assert.Contains("AdColony: configured", cikti.ToString());
		Assert.Contains("Vungle: started", cikti.ToString());
		Assert.True(Bilesen<AudioSource>("Muzik").isPlaying);
		Assert.Equal("0", Yazi("Altin"));
	}

	[Fact]
	public void SesDugmeleri_KayitliBayragiVeSimgeyiCevirir()
	{
		// The music toggle flips both its saved flag and its button sprite; the sound toggle is
		// checked on its flag.
		Basla("click MuzikDugme SesAcKapa.AcKapa", "click SesDugme SesAcKapa.DigerAcKapa");

		Assert.Equal(0, Kayit(Oyun.oyunmuziksestutucu));
		Assert.Equal("SesKapali", Resim("MuzikDugme"));
		Assert.Equal(0, Kayit(Oyun.seslersestutucu));
		// A second click returns the flag to 1 and the icon to SesAcik.
		Yap("click MuzikDugme SesAcKapa.AcKapa");
		Assert.Equal(1, Kayit(Oyun.oyunmuziksestutucu));
		Assert.Equal("SesAcik", Resim("MuzikDugme"));
	}

	[Fact]
	public void SahneDugmeleri_YuklemeResmiPencereVeBasiliDugme()
	{
		Basla("click Dugme DugmeScript.Basili");
		Assert.Equal("DugmeBasili", Resim("Dugme"));
		Yap("click Kapat CancelDugme.Tiklandi");
		Assert.False(Gorunur("Pencere"));
		Assert.True(Gorunur("Logo"));

		// Taken before the load, so the assert below is on the loading image that was in the scene
		// when Play was pressed.
		Image yukleniyor = Bilesen<Image>("Loading");
		// Set to 0 first so that the assert after loading shows the scene loader puts time back to
		// 1.
		Time.timeScale = 0;
		Yap("click Play SahneYukleyici.SahneYukle AracSecim");
		Assert.True(yukleniyor.enabled);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("AracSecim", Application.loadedLevelName);
		Yap("click SahneYukleyici SahneYukleyici.SahneGeriYukle AnaMenu");
		Assert.Equal("AnaMenu", Application.loadedLevelName);
	}

	[Fact]
	public void AracSecimi_KilitliAracSatinAlmayaSahipOlunanSurmeyeGider()
	{
		// Car 2 starts locked, so its price of 500 and the coin graphic show, and its engine level
		// is already saved as 1.
		Basla("click Play SahneYukleyici.SahneYukle AracSecim", "click Sonraki AracDegistir.SonrakiAracGetir");
		Assert.Equal("500", Yazi("Fiyat"));
		Assert.True(Gorunur("AltinGrafik"));
		Assert.Equal(1, Kayit("Araba2_ivmekademe"));

		// Selecting a locked car opens the purchase scene showing only that car.
		Yap("click Sec AracDegistir.AracSec");
		Assert.Equal("ArabaSatinAlmaSecildi", Application.loadedLevelName);
		Assert.True(Gorunur("Arac2"));
		Assert.False(Gorunur("Arac1"));
	}

	[Fact]
	public void AracSatinAlma_ParayiAlirAraciAcarSurVeGelistirGosterir()
	{
		// The Vungle video runs first so that its 1000 coins cover the 500 price, which is why
		// GetCoins stays hidden.
		Basla("click Play SahneYukleyici.SahneYukle AracSecim", "click Vungle_Ads Vungle_Ads.VideoGoster",
			"click Sonraki AracDegistir.SonrakiAracGetir", "click Sec AracDegistir.AracSec");
		Assert.Equal("500", Yazi("FiyatYazi"));
		Assert.Equal("1000", Yazi("ParaYazi"));
		Assert.False(Gorunur("GetCoins"));

		// Buying leaves 1000 − 500 = 500 coins, marks car 2 active and replaces the purchase
		// window with Drive and Upgrade.
		Yap("click Buy Odeme.AracSatinAl");
		Assert.Equal(500, Kayit(Oyun.toplamaltintutucu));
		Assert.Equal(1, Kayit("Araba2_aktifmi"));
		Assert.True(Gorunur("Drive"));
		Assert.True(Gorunur("Upgrade"));
		Assert.False(Gorunur("SatinAlmaPenceresi"));
	}

	[Fact]
	public void VideoIcinAltin_AdColonyVeVungleBinerAltinVerir()
	{
		// No video is watched first, so GetCoins is offered; it plays an AdColony video that pays
		// 1000 and brings up Buy.
		Basla("click Play SahneYukleyici.SahneYukle AracSecim", "click Sonraki AracDegistir.SonrakiAracGetir",
			"click Sec AracDegistir.AracSec", "click GetCoins Odeme.AltinSatinAl");
		Assert.Equal(1000, Oyun.Altin);
		Assert.Contains("AdColony: video shown", cikti.ToString());
		Assert.True(Gorunur("Buy"));
		Assert.False(Gorunur("GetCoins"));
		// After the Vungle video coins reach 2000, and the congratulation line is counted once per
		// video, giving 2.
		Yap("click Vungle_Ads Vungle_Ads.HazirMi", "click Vungle_Ads Vungle_Ads.VideoGoster");
		Assert.Equal(2000, Oyun.Altin);
		Assert.Equal(2, Kac("Congratulations - You earn 1000 coins"));
	}

	[Fact]
	public void Gelistirme_SeviyeyiVeParayiKaydederSonrakiSuruseUygular()
	{
		Basla("click Vungle_Ads Vungle_Ads.VideoGoster", "click Play SahneYukleyici.SahneYukle AracSecim",
			"click Sec AracDegistir.AracSec", "click Upgrade ModifiyePenceresi.AracOzellikleriniGoster");
		Assert.Equal("1 / 10", Yazi("MotorYazi"));

		// The first engine step costs 1000 − 800 = 200 and the next is priced 300; payment prints
		// a message and plays a sound.
		Yap("click EngineDugme Odeme.ModifiyeSatinAl engine");
		Assert.Equal(2, Kayit("Araba1_ivmekademe"));
		Assert.Equal(800, Kayit(Oyun.toplamaltintutucu));
		Assert.Equal("2 / 10", Yazi("MotorYazi"));
		Assert.Equal("300", Yazi("MotorFiyat"));
		Assert.Contains("Engine Payment - Payment was made.", cikti.ToString());
		Assert.Contains("Sound: OdemeSesi", cikti.ToString());

		// After one frame in level 1, the car must carry the upgraded ivme of 240.
		Yap("click Kapat CancelDugme.Tiklandi", "click Drive SahneYukleyici.SahneYukle BolumSecim", "click Bolum1 BolumYukleyici.BolumYukle", "frames 1");
		Assert.Equal(240, AracHareket.OrnekAl.ivme);
	}

	[Fact]
	public void BolumSecimi_AcikBolumYuklenir()
	{
		Basla("click Play SahneYukleyici.SahneYukle AracSecim", "click Sec AracDegistir.AracSec", "click Drive SahneYukleyici.SahneYukle BolumSecim");
		Image yukleniyor = Bilesen<Image>("Loading");
		Yap("click Bolum1 BolumYukleyici.BolumYukle");

		Assert.True(yukleniyor.enabled);
		// Level 1 loads the scene named Bolum; the chosen number is held in aktifbolum.
		Assert.Equal(1, Oyun.aktifbolum);
		Assert.Equal("Bolum", Application.loadedLevelName);
	}

	[Fact]
	public void Surus_GazArkaTekeriSurerKameraVeMesafeIzler()
	{
		// Bolume has already run the 140-frame countdown and landed the car, so three beeps have
		// played and the run has started.
		Bolume(1);
		Assert.True(Gorunur("Yol1"));
		Assert.Equal("KucukAraba1", Resim("KucukArabaGrafik"));
		Assert.Equal("Arkaplan1", Bilesen<SpriteRenderer>("Arkaplan").sprite.name);
		Assert.Equal(3, Kac("Sound: SureBip"));
		Assert.True(Oyun.oyunbasladi);

		// The throttle drives only the rear wheel, index 0. Forward slip particles show while it
		// spins up and are off by frame 199, when motorSpeed is −800, pitch 0.8 and camera size 5.
		Yap("click Gaz OkTusu.HareketEt 1", "frames 20");
		WheelJoint2D[] tekerler = AracHareket.OrnekAl.Tekerlerlekler;
		TekerOzellikleri arka = tekerler[0].connectedBody.GetComponent<TekerOzellikleri>();
		Assert.True(arka.PatenajIleri.enableEmission);
		Yap("frames 179");
		Assert.False(arka.PatenajIleri.enableEmission);
		Assert.Equal(-800, tekerler[0].motor.motorSpeed, 1);
		Assert.False(tekerler[1].useMotor);
		Assert.Equal(0.8f, Bilesen<AudioSource>("Gövde").pitch, 3);
		Assert.Equal(5, Bilesen<Camera>("Main Camera").orthographicSize);

		// Going to x 30 and back to 10 still reads 30 of 110, so the distance text keeps the
		// farthest point reached.
		Yap("place 30 2", "place 10 2");
		Assert.Equal("30/110", Yazi("MesafeYazi"));
		Assert.True(Bilesen<Camera>("Main Camera").transform.position.x > 10);
	}

	[Fact]
	public void Toplama_AltinVeBenzinBirKezAlinir()
	{
		Bolume(1);
		// Touching the same coin twice pays 5 and plays one sound, so each coin is taken only
		// once.
		Yap("touch Altin1", "touch Altin1");
		Assert.Equal(5, Oyun.Altin);
		Assert.Equal(1, Kac("Sound: AltinSesi"));
		Assert.True(Gorunur("AltinEfekt"));
		Yap("frames 30");
		Assert.False(Gorunur("AltinEfekt"));

		// After 500 frames of burning, the fuel can refills the tank to 10 and clears the warning.
		Yap("frames 500", "touch Benzin");
		Assert.Equal(10, BolumYonetimi.Ornek.kalanbenzin, 1);
		Assert.False(Gorunur("BenzinSiysi"));
	}

	[Fact]
	public void Benzin_AzalirUyariYanarBitinceOyunDurur()
	{
		Bolume(1);
		Yap("frames 248");
		Assert.Equal(9, BolumYonetimi.Ornek.kalanbenzin, 1);

		// Below 2.5 the warning appears and blinks: 8 frames later it is hidden.
		Yap("frames 1630");
		Assert.True(BolumYonetimi.Ornek.kalanbenzin < 2.5f);
		Assert.True(Gorunur("BenzinSiysi"));
		Yap("frames 8");
		Assert.False(Gorunur("BenzinSiysi"));

		// An empty tank ends the run with the fuel panel, a captured photo texture and time
		// stopped.
		Yap("frames 700");
		Assert.True(Oyun.gameover);
		Assert.True(Gorunur("BenzinPanel"));
		Assert.NotNull(Bilesen<RawImage>("Foto").texture);
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void HavadaKalma_IndigindeAltinVerirYaziYukselipGider()
	{
		Bolume(1);
		// 80 frames in the air pay 10 coins on landing. The text then rises each frame and is gone
		// within 250 frames.
		Yap("air", "frames 80", "ground");
		Assert.Equal(10, Oyun.Altin);
		Assert.Equal("Better Air Time +10", Bilesen<TextMesh>("AirTimeYazi").text);

		float y = Oyna.Bul("AirTimeYazi").transform.position.y;
		Yap("frames 10");
		Assert.True(Oyna.Bul("AirTimeYazi").transform.position.y > y);
		Yap("frames 250");
		Assert.False(Gorunur("AirTimeYazi"));
	}

	[Fact]
	public void Devrilme_YoldaTersDonunceParaKaydedilirPanelAcilir()
	{
		Bolume(1);
		// Turning to 150 degrees on the ground ends the run at once and saves the 5 coins taken.
		// The panel appears only after 105 frames, and then time stops.
		Yap("touch Altin1", "place 5 2 150");
		Assert.True(Oyun.gameover);
		Assert.Equal(5, Kayit(Oyun.toplamaltintutucu));
		Assert.False(Gorunur("AracDevrildiPanel"));

		Yap("frames 105");
		Assert.True(Gorunur("AracDevrildiPanel"));
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void BolumSonu_BirKezBitirirSonrakiBolumuAcar()
	{
		Bolume(1);
		// The end trigger is touched twice but completes only once: 5 coins are saved and level 2
		// is unlocked.
		Yap("touch Altin1", "place 110 2", "touch \"Bölüm Sonu\"", "touch \"Bölüm Sonu\"");

		Assert.True(Oyun.bolumtamam);
		Assert.Equal(5, Kayit(Oyun.toplamaltintutucu));
		Assert.Equal(2, Kayit(Oyun.bolumtutucu));
		Assert.True(Gorunur("BolumTamamlandiPanel"));
	}

	[Fact]
	public void Durdurma_ZamaniVeSesleriDurdururDevamEttirir()
	{
		Bolume(1);
		// Pausing stops time and camera audio and keeps a banner on screen.
		Yap("click Durdur OyunuDurdurBaslat.OyunuDurdur");
		Assert.Equal(0, Time.timeScale);
		Assert.False(Bilesen<AudioSource>("Main Camera").isPlaying);
		Assert.True(Admob.Instance.banner.IsOnScreen);

		Yap("click Devam OyunuDurdurBaslat.OyunuDurdur");
		Assert.Equal(1, Time.timeScale);
		Assert.True(Bilesen<AudioSource>("Main Camera").isPlaying);
		Assert.True(Bilesen<AudioSource>("Gövde").isPlaying);

		// Turning sounds off in settings keeps the camera audio playing but leaves the car body
		// silent after settings close.
		Yap("click Ayarlar OyunuDurdurBaslat.Ayarlar", "click Sesler SesAcKapa.DigerAcKapa", "click Tamam OyunuDurdurBaslat.Ayarlar");
		Assert.Equal(1, Time.timeScale);
		Assert.True(Bilesen<AudioSource>("Main Camera").isPlaying);
		Assert.False(Bilesen<AudioSource>("Gövde").isPlaying);
	}

	[Fact]
	public void YenidenVeSonraki_BolumuYenidenKurarSonBolumdeDurur()
	{
		// Level 50 is saved as unlocked so that level 49 can be chosen and the last level reached.
		PlayerPrefs.SetInt("_bolumnotutucu", 50);
		Bolume(49);
		// Restart goes through the ad handler first, which shows an AdMob interstitial; ReStart
		// then clears pause and restores time.
		Yap("click Durdur OyunuDurdurBaslat.OyunuDurdur", "click Restart ReklamYonetimi.RestartDugmesineBasildi", "click Restart YenidenBaslat.ReStart");
		Assert.Contains("AdMob: interstitial shown", cikti.ToString());
		Assert.False(Oyun.pause);
		Assert.Equal(1, Time.timeScale);
		Assert.True(Gorunur("Yol49"));

		// A restart or a move to the next level runs the countdown again, so 140 frames and a
		// landing come before driving to the end.
		Yap("frames 140", "ground", "place 600 2", "touch \"Bölüm Sonu\"", "click Sonraki OyunuDurdurBaslat.SonrakiBolumeGit");
		Assert.Equal(50, Oyun.aktifbolum);
		Assert.True(Gorunur("Yol50"));

		// On level 50, Next leaves aktifbolum at 50 and keeps the completed panel open.
		Yap("frames 140", "ground", "place 600 2", "touch \"Bölüm Sonu\"", "click Sonraki OyunuDurdurBaslat.SonrakiBolumeGit");
		Assert.Equal(50, Oyun.aktifbolum);
		Assert.True(Gorunur("BolumTamamlandiPanel"));
	}

	[Fact]
	public void GeriTusu_ReklamGosterirOncekiSahneyeDonerIlkSahnedeCikisSorar()
	{
		Basla("click Play SahneYukleyici.SahneYukle AracSecim");
		Image yukleniyor = Bilesen<Image>("Loading");
		// Escape outside the menu shows a StartApp interstitial and loads the previous scene; on
		// AnaMenu it asks to quit.
		Yap("key Escape");
		Assert.Contains("StartApp: interstitial shown", cikti.ToString());
		Assert.True(yukleniyor.enabled);
		Assert.Equal("AnaMenu", Application.loadedLevelName);

		Yap("key Escape");
		Assert.Contains("Dialog: Are You Sure", cikti.ToString());
	}

	[Fact]
	public void Cikis_EvetVePuanlaSayfayiAcipCikar()
	{
		// YES opens the rating prompt; RATED then opens the rating page and ends the scene.
		Basla("click Cikis OyundanCik.Cikis", "answer YES");
		Assert.Contains("Dialog: Rate Us", cikti.ToString());
		Yap("answer RATED");
		Assert.Contains("Rating page: " + DigerOyunlaraGit.OzelAdres, cikti.ToString());
		Assert.True(Sahne.Bitti);
	}

	[Fact]
	public void DigerOyunlar_GelistiriciVeOyunSayfasiAcilir()
	{
		Basla("click DigerOyunlar DigerOyunlaraGit.GenelAdreseGit", "click DigerOyunlar DigerOyunlaraGit.OzelAdreseGit");
		Assert.Contains("Open URL: " + DigerOyunlaraGit.GenelAdres, cikti.ToString());
		Assert.Contains("Open URL: " + DigerOyunlaraGit.OzelAdres, cikti.ToString());
	}

	[Fact]
	public void Reklamlar_BannerlarVeTamEkranHazirBayragi()
	{
		// KareOldur after showing leaves kare null, while the banner stays on screen until
		// BannerGizle.
		Basla("click Admob Admob.UstteSagdaLeaderboardBannerOlustur", "click Admob Admob.BannerGoster", "click Admob Admob.BannerYenile",
			"click Admob Admob.AlttaOrtadaKareBannerOlustur", "click Admob Admob.KareGoster", "click Admob Admob.KareOldur");
		Assert.Contains("LEADERBOARD at UpperRight", cikti.ToString());
		Assert.True(Admob.Instance.banner.IsOnScreen);
		Assert.Contains("MEDIUM_RECTANGLE at LowerCenter", cikti.ToString());
		Assert.Null(Admob.Instance.kare);

		Yap("click Admob Admob.BannerGizle");
		Assert.False(Admob.Instance.banner.IsOnScreen);
		// The ready flag is true again after an interstitial is shown.
		Yap("click Admob Admob.TamEkranReklamGoster");
		Assert.Contains("AdMob: interstitial shown", cikti.ToString());
		Assert.True(Admob.Instance.TamEkranHazirMi);
		Yap("click Start_App Start_App.TamEkranReklamGoster");
		Assert.Contains("StartApp: interstitial shown", cikti.ToString());
	}

	[Fact]
	public void EkranYardimcilari_YerlesimOlcekEtiketDurumDokuPatenaj()
	{
		Basla("click Yerlesim ScreenPlacementExtension.ScreenPlacement UpperRight", "click Etiket SA_Label.text Merhaba",
			"click - SA_StatusBar.text Hazir", "click Doku SA_Texture.texture Desen", "click - PatenajEfekt.durum true", "frames 1");
		// With no offset UpperRight lands at 8.89, 5; the rule tests compare this against a 10,20
		// offset.
		Assert.Equal(8.89f, Oyna.Bul("Yerlesim").transform.position.x, 2);
		Assert.Equal(5, Oyna.Bul("Yerlesim").transform.position.y, 2);
		Assert.Equal(128f / 72, Oyna.Bul("Olcek").transform.localScale.x, 3);
		Assert.Equal("Merhaba", Bilesen<TextMesh>("Etiket2").text);
		Assert.Equal("Hazir", SA_StatusBar.text);
		Assert.Equal("Hazir", Bilesen<TextMesh>("Golge").text);
		Assert.Equal("Desen", Bilesen<SA_Texture>("Doku").texture.name);
		Assert.True(Bilesen<ParticleSystem>("Patenaj").isPlaying);

		// Setting durum back to false stops the particles on the next frame.
		Yap("click - PatenajEfekt.durum false", "frames 1");
		Assert.False(Bilesen<ParticleSystem>("Patenaj").isPlaying);
	}
}
