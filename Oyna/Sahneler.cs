/*
 * Builds the game's prefabs and scenes in code. VarliklariKur fills the shared arrays with two
 * effects, three vehicles, three cards and fifty roads; Basla hands it to Sahne.Varliklar.
 * SahneleriKur maps each scene name to a builder in Sahne.Kurucular. Each builder starts with
 * Ortak for the objects every scene shares, then creates its own objects with Nesne, Gorsel and
 * Yazi, wiring components' public fields to each other and to the shared arrays. Resim and Ses
 * make named empty assets.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's assets and scenes, built in code from the project's own components in place of the
/// engine's scene files. Missing art and sounds are blank placeholders with a name.
/// </summary>
public static partial class Oyna
{
	/// <summary>
	/// Index 0 is left empty, so vehicles and cards are numbered 1 to 3 like AracNo. Basla tests
	/// Araclar[1] to know whether the assets exist yet.
	/// </summary>
	static GameObject[] Araclar = new GameObject[4];
	static GameObject[] Kartlar = new GameObject[4];
	/// <summary>
	/// Yollar[i - 1] holds level i's road, so indices run from 0 to 49.
	/// </summary>
	static GameObject[] Yollar = new GameObject[50];
	/// <summary>
	/// Made before the roads, because YolYap hands them to every coin and fuel can.
	/// </summary>
	static GameObject AltinEfekt, BenzinEfekt;

	static Sprite Resim(string ad)
	{
		return new Sprite { name = ad };
	}

	static AudioClip Ses(string ad)
	{
		return new AudioClip { name = ad };
	}

	static GameObject Nesne(string ad, GameObject ebeveyn = null, float x = 0, float y = 0)
	{
		GameObject nesne = new GameObject(ad);
		// The parent is set before localPosition, so x and y are relative to the parent; without
		// one they are world coordinates.
		if (ebeveyn != null) nesne.transform.parent = ebeveyn.transform;
		nesne.transform.localPosition = new Vector3(x, y, 0);
		return nesne;
	}

	static Image Gorsel(string ad, GameObject ebeveyn = null, string resim = null)
	{
		Image gorsel = Nesne(ad, ebeveyn).AddComponent<Image>();
		// The sprite is named after resim when it is given, otherwise after the object. For
		// example, Gorsel("AltinGrafik", kart, "Altin") gets the sprite Altin.
		gorsel.sprite = Resim(resim ?? ad);
		return gorsel;
	}

	static Text Yazi(string ad, GameObject ebeveyn = null)
	{
		return Nesne(ad, ebeveyn).AddComponent<Text>();
	}

	static void VarliklariKur()
	{
		AltinEfekt = Efekt("AltinEfekt");
		BenzinEfekt = Efekt("BenzinEfekt");
		// Vehicle 1 costs 0 and starts unlocked; vehicles 2 and 3 cost 500 and 1000 and start
		// locked.
		Araclar[1] = AracYap(1, 0, true);
		Araclar[2] = AracYap(2, 500, false);
		Araclar[3] = AracYap(3, 1000, false);
		for (int i = 1; i <= 3; i++)
		{
			Kartlar[i] = Nesne("Kart" + i);
			Kartlar[i].AddComponent<Image>().sprite = Resim("Kart" + i);
			AracOzellikleriniGetir kart = Kartlar[i].AddComponent<AracOzellikleriniGetir>();
			// Each card points at the vehicle prefab with the same index.
			kart.aracPrefab = Araclar[i];
			kart.FiyatYazi = Yazi("Fiyat", Kartlar[i]);
			kart.AltinGrafik = Gorsel("AltinGrafik", Kartlar[i], "Altin").gameObject;
		}
		for (int i = 1; i <= 50; i++) Yollar[i - 1] = YolYap(i);
	}

	static GameObject Efekt(string ad)
	{
		GameObject efekt = Nesne(ad);
		efekt.AddComponent<ParticleSystem>().duration = 0.5f;
		efekt.AddComponent<ParcacikSisteminiOldur>();
		return efekt;
	}

	/// <summary>
	/// A vehicle: its body with the drive, the engine sound and the head trigger, and two wheels,
	/// the driving rear one listed first.
	/// </summary>
	static GameObject AracYap(int no, int fiyat, bool acik)
	{
		GameObject kok = Nesne("Araba" + no);
		// The body is a child of the root, and the wheels made below are the root's children too,
		// not the body's. Walking up from the body therefore reaches every part of the vehicle.
		GameObject govde = Nesne("Gövde", kok);
		AracHareket hareket = govde.AddComponent<AracHareket>();
		hareket.AracNo = no;
		hareket.aracAdi = "Araba" + no;
		hareket.aracFiyati = fiyat;
		hareket.aracAktifMi = acik;
		govde.AddComponent<Rigidbody2D>();
		govde.AddComponent<BoxCollider2D>();
		// The centre of mass sits 0.3 below the body's origin, and the head trigger 0.8 above it.
		hareket.agirlikMerkezi = Nesne("agirlikMerkezi", govde, 0, -0.3f);
		GameObject kafa = Nesne("Kafa", govde, 0, 0.8f);
		kafa.AddComponent<BoxCollider2D>();
		kafa.AddComponent<GameOver>();
		// The rear wheel sits at x -1.2 and the front at 1.2. The rear one is the driving wheel
		// and stays at index 0.
		hareket.Tekerlerlekler = new WheelJoint2D[] { Teker(kok, govde, "ArkaTeker", -1.2f, true), Teker(kok, govde, "OnTeker", 1.2f, false) };
		govde.AddComponent<AudioSource>();
		govde.AddComponent<MotorSesi>();
		return kok;
	}

	static WheelJoint2D Teker(GameObject kok, GameObject govde, string ad, float x, bool ceker)
	{
		GameObject teker = Nesne(ad, kok, x, -0.8f);
		// The joint is added to the body, not the wheel, so the body carries both joints.
		// connectedBody is the wheel's Rigidbody2D, which Goster prints by its object name.
		WheelJoint2D eklem = govde.AddComponent<WheelJoint2D>();
		eklem.connectedBody = teker.AddComponent<Rigidbody2D>();
		eklem.suspension = new JointSuspension2D { dampingRatio = 0.7f, frequency = 2 };
		teker.AddComponent<CircleCollider2D>().sharedMaterial = new PhysicsMaterial2D { name = "Lastik" };
		TekerOzellikleri ozellik = teker.AddComponent<TekerOzellikleri>();
		ozellik.CekerVarMi = ceker;
		// Both spin particle systems are children of the wheel.
		ozellik.PatenajIleri = Nesne("PatenajIleri", teker).AddComponent<ParticleSystem>();
		ozellik.PatenajGeri = Nesne("PatenajGeri", teker).AddComponent<ParticleSystem>();
		return eklem;
	}

	/// <summary>
	/// Level n's road: the spawn point, three coins, a fuel can and the finish, 100 + 10n away.
	/// </summary>
	static GameObject YolYap(int no)
	{
		GameObject yol = Nesne("Yol" + no);
		// Temas finds the road by this tag.
		yol.tag = "Yol";
		yol.AddComponent<EdgeCollider2D>().enabled = false;
		// The spawn point sits 2 above the road's origin.
		Nesne("Araç Doğum Noktası", yol, 0, 2);
		for (int i = 1; i <= 3; i++)
		{
			// Coins stand at x 20, 40 and 60, y 3, on kinematic bodies, each with the shared coin
			// effect.
			GameObject altin = Nesne("Altin" + i, yol, 20 * i, 3);
			altin.AddComponent<Rigidbody2D>().isKinematic = true;
			altin.AddComponent<CircleCollider2D>();
			PuanToplama toplama = altin.AddComponent<PuanToplama>();
			toplama.Effect = AltinEfekt;
			toplama.Ses = Ses("AltinSesi");
		}
		// The fuel can stands at x 70, after the last coin.
		GameObject benzin = Nesne("Benzin", yol, 70, 3);
		benzin.AddComponent<Rigidbody2D>().isKinematic = true;
		benzin.AddComponent<BoxCollider2D>();
		BenzinToplama benzinToplama = benzin.AddComponent<BenzinToplama>();
		benzinToplama.Effect = BenzinEfekt;
		benzinToplama.Ses = Ses("BenzinSesi");
		// For example, level 1 ends at x 110 and level 50 at x 600.
		GameObject son = Nesne("Bölüm Sonu", yol, 100 + 10 * no, 2);
		son.AddComponent<BoxCollider2D>();
		son.AddComponent<BolumSonu>();
		return yol;
	}

	static void SahneleriKur()
	{
		// Keys are the names given to Sahne.Yukle, such as AnaMenu from Basla.
		Sahne.Kurucular["AnaMenu"] = AnaMenu;
		Sahne.Kurucular["AracSecim"] = AracSecim;
		// Both vehicle-chosen scenes use one builder; the flag adds the purchase window.
		Sahne.Kurucular["ArabaSatinAlmaSecildi"] = () => AracSecildi(true);
		Sahne.Kurucular["ArabaSecildi"] = () => AracSecildi(false);
		Sahne.Kurucular["BolumSecim"] = BolumSecim;
		Sahne.Kurucular["Bolum"] = Bolum;
		// Bolum and Bolum1 to Bolum50 all build the same scene. The builder doesn't depend on the
		// number and hands BolumYonetimi all fifty roads.
		for (int i = 1; i <= 50; i++) Sahne.Kurucular["Bolum" + i] = Bolum;
	}

	/// <summary>
	/// What every scene holds: the ad objects, the scene loader with its loading image, and the
	/// back key going to the scene before.
	/// </summary>
	static Image Ortak(string oncekiSahne, string yukleyiciAdi)
	{
		Nesne("Admob").AddComponent<Admob>();
		Nesne("Start_App").AddComponent<Start_App>();
		Nesne("Ad_Colony").AddComponent<Ad_Colony>();
		Vungle_Ads vungle = Nesne("Vungle_Ads").AddComponent<Vungle_Ads>();
		vungle.ApplicationID = "YOUR_VUNGLE_APP_ID";
		vungle.ApplicationName = "Oyun";
		// The loader's name differs by scene (Play, Drive or SahneYukleyici), so commands that
		// name it reach the right object.
		GameObject yukleyici = Nesne(yukleyiciAdi);
		Image yukleniyor = Gorsel("Loading", yukleyici);
		// The loader and GeriTusYonetimi share one loading image. It is returned so that the level
		// buttons and panels share it too.
		yukleyici.AddComponent<SahneYukleyici>().loadingyazi = yukleniyor;
		GeriTusYonetimi geri = Nesne("GeriTusYonetimi").AddComponent<GeriTusYonetimi>();
		geri.loadingyazi = yukleniyor;
		// AnaMenu passes Cikis here, which is not a registered scene name.
		geri.OncekiSahne = oncekiSahne;
		return yukleniyor;
	}

	static Camera Kamera()
	{
		GameObject kamera = Nesne("Main Camera");
		// The tag lets Camera.main find this camera; FloatingText and PreviewScreenUtil use it.
		kamera.tag = "MainCamera";
		// At z -10, FloatingText's distance of minus the camera z is 10, so floating text lands on
		// the z 0 plane.
		kamera.transform.position = new Vector3(0, 0, -10);
		return kamera.AddComponent<Camera>();
	}

	static SesAcKapa SesDugmesi(string ad, GameObject ebeveyn = null)
	{
		GameObject nesne = Nesne(ad, ebeveyn);
		// The Image gets no sprite; SesAcKapa is handed the on and off sprites.
		nesne.AddComponent<Image>();
		SesAcKapa dugme = nesne.AddComponent<SesAcKapa>();
		dugme.sesAcik = Resim("SesAcik");
		dugme.sesKapali = Resim("SesKapali");
		return dugme;
	}

	static void AnaMenu()
	{
		Ortak("Cikis", "Play");
		Kamera();
		GameObject muzik = Nesne("Muzik");
		muzik.AddComponent<AudioSource>();
		muzik.AddComponent<SesOynatim>();
		SesDugmesi("MuzikDugme");
		SesDugmesi("SesDugme");
		Nesne("Cikis").AddComponent<OyundanCik>();
		Nesne("DigerOyunlar").AddComponent<DigerOyunlaraGit>();
		Yazi("Altin").gameObject.AddComponent<PuanGoster>();
		Nesne("BannerGetir").AddComponent<BannerGetir>();
		DugmeScript dugme = Gorsel("Dugme").gameObject.AddComponent<DugmeScript>();
		dugme.normal = Resim("DugmeNormal");
		dugme.basili = Resim("DugmeBasili");
		GameObject logo = Gorsel("Logo").gameObject;
		// The logo starts inactive and is listed among what the window's Kapat button shows again.
		logo.SetActive(false);
		GameObject pencere = Gorsel("Pencere").gameObject;
		CancelDugme kapat = Nesne("Kapat", pencere).AddComponent<CancelDugme>();
		kapat.Pencere = pencere;
		kapat.Gorunecekler = new GameObject[] { logo };
		Nesne("Yerlesim").AddComponent<SpriteRenderer>();
		GameObject olcek = Nesne("Olcek");
		olcek.AddComponent<SpriteRenderer>();
		olcek.AddComponent<XScaleModifayer>();
		GameObject etiket = Nesne("Etiket");
		etiket.AddComponent<SA_Label>();
		Nesne("Etiket1", etiket).AddComponent<TextMesh>();
		Nesne("Etiket2", etiket).AddComponent<TextMesh>();
		SA_StatusBar durum = Nesne("DurumCubugu").AddComponent<SA_StatusBar>();
		// The status bar's title and shadow are TextMesh children of its own object.
		durum.title = Nesne("Baslik", durum.gameObject).AddComponent<TextMesh>();
		durum.shadow = Nesne("Golge", durum.gameObject).AddComponent<TextMesh>();
		GameObject doku = Nesne("Doku");
		doku.AddComponent<SpriteRenderer>();
		doku.AddComponent<SA_Texture>();
		GameObject patenaj = Nesne("Patenaj");
		patenaj.AddComponent<ParticleSystem>();
		patenaj.AddComponent<PatenajEfekt>();
	}

	static void AracSecim()
	{
		Ortak("AnaMenu", "SahneYukleyici");
		AracSecimYonetimi yonetim = Nesne("AracSecimYonetimi").AddComponent<AracSecimYonetimi>();
		// The whole array goes in, including the empty slot at index 0.
		yonetim.Araclar = Kartlar;
		yonetim.AraclarGeliyor = Nesne("AraclarGeliyor").transform;
		// The three AracDegistir objects differ only in their names.
		Nesne("Sonraki").AddComponent<AracDegistir>();
		Nesne("Onceki").AddComponent<AracDegistir>();
		Nesne("Sec").AddComponent<AracDegistir>();
		Yazi("Altin").gameObject.AddComponent<PuanGoster>();
		Nesne("BannerGizle").AddComponent<BannerGizleScript>();
	}

	/// <summary>
	/// ArabaSecildi, and with the purchase window ArabaSatinAlmaSecildi: the chosen vehicle, its
	/// upgrade window and Drive to the level choice.
	/// </summary>
	static void AracSecildi(bool satinAlma)
	{
		// Ortak must run first: it creates the active loader named Drive that Bul looks up next.
		// Otherwise Bul would print a message and return null.
		Ortak("AracSecim", "Drive");
		GameObject drive = Bul("Drive");
		GameObject goster = Nesne("Araclar");
		AracSecildiYonetimi secildi = goster.AddComponent<AracSecildiYonetimi>();
		// The pictures are in vehicle order, so Arac1 is at index 0.
		secildi.Araclar = new GameObject[] { Gorsel("Arac1", goster).gameObject, Gorsel("Arac2", goster).gameObject, Gorsel("Arac3", goster).gameObject };
		GameObject upgrade = Gorsel("Upgrade").gameObject;
		ModifiyePenceresi modifiye = upgrade.AddComponent<ModifiyePenceresi>();
		// Drive, Upgrade and the vehicle pictures; the same array is what the window's Kapat
		// button shows again.
		modifiye.Kaybolacaklar = new GameObject[] { drive, upgrade, goster };
		modifiye.Pencere = Gorsel("ModifiyePencere").gameObject;
		modifiye.motorYazi = Yazi("MotorYazi", modifiye.Pencere);
		modifiye.suspansiyonYazi = Yazi("SuspansiyonYazi", modifiye.Pencere);
		modifiye.yoltutusYazi = Yazi("YoltutusYazi", modifiye.Pencere);
		modifiye.jeepYazi = Yazi("JeepYazi", modifiye.Pencere);
		modifiye.EngineDugme = Gorsel("EngineDugme", modifiye.Pencere).gameObject;
		modifiye.SuspansiyonDugme = Gorsel("SuspansiyonDugme", modifiye.Pencere).gameObject;
		modifiye.TireDugme = Gorsel("TireDugme", modifiye.Pencere).gameObject;
		modifiye.JeepDugme = Gorsel("JeepDugme", modifiye.Pencere).gameObject;
		foreach (GameObject dugme in new GameObject[] { modifiye.EngineDugme, modifiye.SuspansiyonDugme, modifiye.TireDugme, modifiye.JeepDugme })
			dugme.AddComponent<Odeme>();
		modifiye.motorFiyatYazi = Yazi("MotorFiyat", modifiye.Pencere);
		modifiye.suspansiyonFiyatYazi = Yazi("SuspansiyonFiyat", modifiye.Pencere);
		modifiye.yoltutusFiyatYazi = Yazi("YoltutusFiyat", modifiye.Pencere);
		modifiye.jeepFiyatYazi = Yazi("JeepFiyat", modifiye.Pencere);
		// Engine, suspension and tyre upgrades cost 200 each; the jeep upgrade costs 1000.
		modifiye.EngineDugmeFiyat = modifiye.SuspansiyonDugmeFiyat = modifiye.TireDugmeFiyat = 200;
		modifiye.JeepDugmeFiyat = 1000;
		modifiye.Ses = Ses("OdemeSesi");
		CancelDugme kapat = Nesne("Kapat", modifiye.Pencere).AddComponent<CancelDugme>();
		kapat.Pencere = modifiye.Pencere;
		kapat.Gorunecekler = modifiye.Kaybolacaklar;
		// The purchase version wires the window to the same Drive and Upgrade objects as the
		// upgrade window, and shows coins with PuanGoster2 instead of PuanGoster.
		if (satinAlma)
		{
			SatinAlmaPenceresi pencere = Nesne("SatinAlmaPenceresi").AddComponent<SatinAlmaPenceresi>();
			pencere.arkaplan = Gorsel("Arkaplan", pencere.gameObject).gameObject;
			pencere.satinAlinabilirGrafik = Resim("SatinAlinabilir");
			pencere.satinAlinamazGrafik = Resim("SatinAlinamaz");
			pencere.fiyatYazi = Yazi("FiyatYazi", pencere.gameObject);
			pencere.paraYazi = Yazi("ParaYazi", pencere.gameObject);
			pencere.GetCoinsDugme = Gorsel("GetCoins", pencere.gameObject).gameObject;
			pencere.GetCoinsDugme.AddComponent<Odeme>();
			pencere.BuyDugme = Gorsel("Buy", pencere.gameObject).gameObject;
			pencere.BuyDugme.AddComponent<Odeme>();
			pencere.DriveDugme = drive;
			pencere.UpgradeDugme = upgrade;
			Yazi("Altin").gameObject.AddComponent<PuanGoster2>();
		}
		else Yazi("Altin").gameObject.AddComponent<PuanGoster>();
	}

	static void BolumSecim()
	{
		// Back goes to AracSecim, not to AnaMenu.
		Image yukleniyor = Ortak("AracSecim", "SahneYukleyici");
		for (int i = 1; i <= 50; i++)
		{
			// All fifty level buttons start with the BolumAcik sprite and hold BolumKapali as the
			// other one; BolumNo runs from 1 to 50.
			BolumYukleyici bolum = Gorsel("Bolum" + i, null, "BolumAcik").gameObject.AddComponent<BolumYukleyici>();
			bolum.BolumNo = i;
			bolum.kapali = Resim("BolumKapali");
			bolum.loadingyazi = yukleniyor;
		}
	}

	/// <summary>
	/// A level: BolumYonetimi first, so that the camera it points at the vehicle wakes after it.
	/// </summary>
	static void Bolum()
	{
		Image yukleniyor = Ortak("BolumSecim", "SahneYukleyici");
		BolumYonetimi bolum = Nesne("BolumYonetimi").AddComponent<BolumYonetimi>();
		// Vehicle prefab 1, the one that starts unlocked, is the default.
		bolum.varsayilanArac = Araclar[1];
		bolum.Yollar = Yollar;
		// The countdown sprites run 3, 2, 1, start; there are two sounds, the beep and the start.
		bolum.Sureler = new Sprite[] { Resim("Sure3"), Resim("Sure2"), Resim("Sure1"), Resim("SureBasla") };
		bolum.SureSesler = new AudioClip[] { Ses("SureBip"), Ses("SureBasla") };
		bolum.KucukArabalar = new Sprite[] { Resim("KucukAraba1"), Resim("KucukAraba2"), Resim("KucukAraba3") };
		bolum.kamera = Kamera();
		KameraKontrol kontrol = bolum.kamera.gameObject.AddComponent<KameraKontrol>();
		kontrol.kameraYeniBuyukluk = 4;
		bolum.kamera.gameObject.AddComponent<AudioSource>();
		bolum.kamera.gameObject.AddComponent<SesOynatim>();
		GameObject arkaplan = Nesne("Arkaplan");
		arkaplan.AddComponent<SpriteRenderer>();
		arkaplan.AddComponent<ArkaplanAyarla>().Arkaplanlar = new Sprite[] { Resim("Arkaplan1"), Resim("Arkaplan2"), Resim("Arkaplan3"), Resim("Arkaplan4"), Resim("Arkaplan5") };

		bolum.UIPanel = Nesne("UIPanel");
		Nesne("Gaz", bolum.UIPanel).AddComponent<OkTusu>();
		Nesne("Fren", bolum.UIPanel).AddComponent<OkTusu>();
		Nesne("Durdur", bolum.UIPanel).AddComponent<OyunuDurdurBaslat>();
		Nesne("Ayarlar", bolum.UIPanel).AddComponent<OyunuDurdurBaslat>();
		bolum.AltinYazi = Yazi("AltinYazi", bolum.UIPanel);
		bolum.GidilenMesafeYazi = Yazi("MesafeYazi", bolum.UIPanel);
		bolum.MesafeArac = Gorsel("MesafeArac", bolum.UIPanel).gameObject;
		// The distance bar's vehicle marker and flag sit 150 left and right of the UIPanel's
		// centre.
		bolum.MesafeArac.transform.localPosition = new Vector3(-150, 0, 0);
		bolum.Bayrak = Gorsel("Bayrak", bolum.UIPanel).gameObject;
		bolum.Bayrak.transform.localPosition = new Vector3(150, 0, 0);
		bolum.ForegroundRenderer = Gorsel("BenzinCubugu", bolum.UIPanel);
		// ForegroundSprite is the transform of the same object as ForegroundRenderer.
		bolum.ForegroundSprite = bolum.ForegroundRenderer.transform;
		bolum.BenzinSiysi = Gorsel("BenzinSiysi", bolum.UIPanel).gameObject;
		bolum.KucukArabaGrafik = Gorsel("KucukArabaGrafik", bolum.UIPanel).gameObject;
		bolum.SureGosterge = Gorsel("SureGosterge", bolum.UIPanel).gameObject;

		bolum.PausePanel = Nesne("PausePanel");
		// Only PausePanel and BolumTamamlandiPanel get a go-on button, named Devam and Sonraki;
		// BenzinPanel and AracDevrildiPanel have none.
		Panel(bolum.PausePanel, "Devam", yukleniyor);
		bolum.AyarlarPanel = Nesne("AyarlarPanel");
		SesDugmesi("Muzik", bolum.AyarlarPanel);
		SesDugmesi("Sesler", bolum.AyarlarPanel);
		Nesne("Tamam", bolum.AyarlarPanel).AddComponent<OyunuDurdurBaslat>();
		bolum.BenzinPanel = Nesne("BenzinPanel");
		// The three fotoCerceve fields hold the Foto objects of their panels; PausePanel's Foto is
		// not kept.
		bolum.fotoCerceve1 = Panel(bolum.BenzinPanel, null, yukleniyor);
		bolum.BolumTamamlandiPanel = Nesne("BolumTamamlandiPanel");
		bolum.fotoCerceve2 = Panel(bolum.BolumTamamlandiPanel, "Sonraki", yukleniyor);
		bolum.AracDevrildiPanel = Nesne("AracDevrildiPanel");
		bolum.fotoCerceve = Panel(bolum.AracDevrildiPanel, null, yukleniyor);
	}

	/// <summary>
	/// A panel of the level: its picture, Restart, the way back to the level choice, and a
	/// button that goes on (resume or the next level), each with its ad.
	/// </summary>
	static GameObject Panel(GameObject panel, string devam, Image yukleniyor)
	{
		GameObject foto = Nesne("Foto", panel);
		// No texture is set, so Goster prints picture none until something assigns one.
		foto.AddComponent<RawImage>();
		GameObject yeniden = Nesne("Restart", panel);
		yeniden.AddComponent<YenidenBaslat>();
		yeniden.AddComponent<ReklamYonetimi>();
		GameObject geri = Nesne("Back", panel);
		// Back loads through SahneYukleyici with the shared loading image.
		geri.AddComponent<SahneYukleyici>().loadingyazi = yukleniyor;
		geri.AddComponent<ReklamYonetimi>();
		if (devam != null)
		{
			GameObject dugme = Nesne(devam, panel);
			dugme.AddComponent<OyunuDurdurBaslat>();
			dugme.AddComponent<ReklamYonetimi>();
		}
		return foto;
	}
}
