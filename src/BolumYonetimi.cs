/*
 * Runs one driving level. Awake builds the road, spawns the chosen vehicle and loads its upgrade
 * levels. A scaled-time countdown then starts play, and Update drives the countdown graphic, the
 * fuel bar, fuel drain and the progress marker. Game over by fuel or by rollover, level
 * completion, pause and settings all freeze time through Time.timeScale. Each of the three end
 * routes takes a screenshot at the end of the frame, and that image is shown in its end panel. The
 * static Ornek must be set before vehicles or pickups call back into this object.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class BolumYonetimi : MonoBehaviour 
{
	public Camera kamera;
	public GameObject varsayilanArac;
	private GameObject aracDogum;
	private Transform aracDogumNoktasi;
	private GameObject bolumSonu;
	private GameObject arac;
	private string ivmekademe_tutucu;
	private string suspansiyonkademe_tutucu;
	private string yoltutuskademe_tutucu;
	private string jeepkademe_tutucu;
	private int ivmekademe;
	private int suspansiyonkademe;
	private int yoltutuskademe;
	private int jeepkademe;
	private float toplammesafe;
	private float gidilenmesafe;
	private float enuzakmesafe;
	public Text GidilenMesafeYazi;
	public Text AltinYazi;
	public GameObject MesafeArac;
	public GameObject Bayrak;
	private float aracbaslangic;
	private float oran;

	public Transform ForegroundSprite;
	public Image ForegroundRenderer;
	public GameObject UIPanel; 
	public GameObject PausePanel;
	public GameObject AyarlarPanel;
	public GameObject BenzinPanel;
	public GameObject BolumTamamlandiPanel;
	public GameObject AracDevrildiPanel;

	public GameObject fotoCerceve; 
	public GameObject fotoCerceve1;
	public GameObject fotoCerceve2;

	public GameObject SureGosterge;
	public Sprite[] Sureler;
	public AudioClip[] SureSesler;
	/// <summary>
	/// Countdown clock in seconds, read by Update; it keeps falling below zero after the countdown
	/// ends.
	/// </summary>
	float sn=2;
	/// <summary>
	/// Beep counter for Zamanlayici: 3, 2 and 1 play the first clip, 0 plays the second, and -1
	/// starts the game.
	/// </summary>
	int sayac=3;

	public GameObject KucukArabaGrafik;
	public Sprite[] KucukArabalar;

	private GameObject yol;
	public GameObject[] Yollar;
	public float timeSpentInvincible;
	public GameObject BenzinSiysi;
	private float toplambenzin=10.0f;
	public Color MaxHealthColor=new Color(1.0f,0.24705882f,0.24705882f);
	public Color MinHealthColor=new Color(0.2509804f,0.5372549f,1.0f);

	public static BolumYonetimi Ornek { get; set; }
	public AudioSource muzik { get; set; }
	public float kalanbenzin { get; set; }

	void Awake()
	{
		Ornek=this;	
		// Resets the shared game state before anything below reads it.
		OyunYonetimi.Ornek.Reset();

		// With no vehicle chosen, the first road is used; otherwise road index aktifbolum - 1, so
		// level 1 maps to Yollar[0].
		if(OyunYonetimi.Ornek.aktifarac==null) yol=Instantiate(Yollar[0],transform.position,transform.rotation) as GameObject;
		else yol=Instantiate(Yollar[OyunYonetimi.Ornek.aktifbolum-1],transform.position,transform.rotation) as GameObject;

		yol.GetComponent<EdgeCollider2D>().enabled=true;

		// The road prefab must contain children with these exact names, or the lookups return null
		// and the dereferences below fail.
		aracDogum=getChildGameObject(yol,"Araç Doğum Noktası");
		aracDogumNoktasi =aracDogum.transform;

		bolumSonu=getChildGameObject(yol,"Bölüm Sonu");
		// Straight-line distance from spawn to finish, rounded to whole units, used as the level's
		// total length.
		toplammesafe=Mathf.Round(Vector3.Distance(aracDogumNoktasi.transform.position,bolumSonu.transform.position));

		// Converts world distance into UI offset for the progress marker. For example, a flag 300
		// units right of the marker on a 150-unit track gives oran = 2.
		oran=(Bayrak.transform.localPosition.x-MesafeArac.transform.localPosition.x)/toplammesafe;

		UIPanel.SetActive(true);
		PausePanel.SetActive(false);
		AyarlarPanel.SetActive(false);
		BenzinPanel.SetActive(false);
		BolumTamamlandiPanel.SetActive(false);
		AracDevrildiPanel.SetActive(false);

		BenzinSiysi.SetActive(false);

		kalanbenzin=toplambenzin;

		aracbaslangic=MesafeArac.transform.localPosition.x;

		// The vehicle spawns at the road's spawn point with its rotation.
		if(OyunYonetimi.Ornek.aktifarac==null) arac =Instantiate(varsayilanArac, aracDogumNoktasi.position , aracDogumNoktasi.rotation) as GameObject;
		else arac =Instantiate(OyunYonetimi.Ornek.aktifarac, aracDogumNoktasi.position , aracDogumNoktasi.rotation) as GameObject;

		// From here on arac refers to the body child, which carries AracHareket, the AudioSource
		// and the transform the camera follows.
		arac=getChildGameObject(arac,"Gövde");

		if(OyunYonetimi.Ornek.aktifarac!=null) 
		{
			// The thumbnail is picked by AracNo - 1, so vehicle numbers start at 1.
			KucukArabaGrafik.GetComponent<Image>().sprite=KucukArabalar[arac.GetComponent<AracHareket>().AracNo-1];
			KucukArabaGrafik.GetComponent<Image>().SetNativeSize();
		}

		kamera.GetComponent<KameraKontrol>().AracGovde=arac.GetComponent<Transform>();
		muzik=kamera.GetComponent<AudioSource>();

		// Upgrade keys are the vehicle name plus a shared suffix, so each vehicle keeps its own
		// upgrade levels. PlayerPrefs.GetInt returns 0 for a key never saved.
		ivmekademe_tutucu=arac.GetComponent<AracHareket>().aracAdi.ToString()+OyunYonetimi.Ornek.ivme_tutucu_ek;
		suspansiyonkademe_tutucu=arac.GetComponent<AracHareket>().aracAdi.ToString()+OyunYonetimi.Ornek.suspansiyon_tutucu_ek;
		yoltutuskademe_tutucu=arac.GetComponent<AracHareket>().aracAdi.ToString()+OyunYonetimi.Ornek.yol_tutucu_ek;
		jeepkademe_tutucu=arac.GetComponent<AracHareket>().aracAdi.ToString()+OyunYonetimi.Ornek.jeep_tutucu_ek;

		ivmekademe=PlayerPrefs.GetInt(ivmekademe_tutucu);
		suspansiyonkademe=PlayerPrefs.GetInt(suspansiyonkademe_tutucu);
		yoltutuskademe=PlayerPrefs.GetInt(yoltutuskademe_tutucu);
		jeepkademe=PlayerPrefs.GetInt(jeepkademe_tutucu);

		arac.GetComponent<AracHareket>().gelenivmekatsayisi=ivmekademe;
		arac.GetComponent<AracHareket>().gelensuspansiyonkatsayisi=suspansiyonkademe;
		arac.GetComponent<AracHareket>().gelenyoltutuskatsayisi=yoltutuskademe;
		arac.GetComponent<AracHareket>().gelenjeepkatsayisi=jeepkademe;
	}

	void Start()
	{
		// Each countdown step lasts 2/3 of a second of scaled time.
		StartCoroutine(Zamanlayici(sn/3));
	}

	/// <summary>
	/// Plays a beep at 0, 0.67, 1.33 and 2.0 seconds, with the last one using the second clip, and
	/// sets oyunbasladi at about 2.67 seconds. Each step starts a new coroutine rather than
	/// looping.
	/// </summary>
	IEnumerator Zamanlayici(float saniye)
	{
		if(sayac>0)AudioSource.PlayClipAtPoint(SureSesler[0],transform.position);
		else AudioSource.PlayClipAtPoint(SureSesler[1],transform.position);

		yield return new WaitForSeconds(saniye);
		sayac--;
		if(sayac>-1) StartCoroutine(Zamanlayici(saniye));
		else OyunYonetimi.Ornek.oyunbasladi=true;
	}

	void Update()
	{
		sn-=Time.deltaTime;
		// As sn falls from 2, sprites 0, 1, 2 and 3 each show for half a second, from 1.5 down to
		// -0.5, and the graphic is then hidden. Above 1.5 no branch runs and the image is left as
		// it is.
		if(sn<-0.5) SureGosterge.SetActive(false);
		else if(sn<0)
		{
			SureGosterge.GetComponent<Image>().sprite=Sureler[3];SureGosterge.SetActive(true);
		}
		else if(sn<0.5)
		{
			SureGosterge.GetComponent<Image>().sprite=Sureler[2];SureGosterge.SetActive(true);
		}
		else if(sn<1) 
		{
			SureGosterge.GetComponent<Image>().sprite=Sureler[1];SureGosterge.SetActive(true);
		}
		else if(sn<1.5)
		{
			SureGosterge.GetComponent<Image>().sprite=Sureler[0];SureGosterge.SetActive(true);
		}
		SureGosterge.GetComponent<Image>().SetNativeSize();

		AltinYazi.text=OyunYonetimi.Ornek.Altin.ToString();

		// The fraction of fuel drives both the colour, MinHealthColor when empty and
		// MaxHealthColor when full, and the bar's width.
		ForegroundRenderer.color=Color.Lerp(MinHealthColor,MaxHealthColor,kalanbenzin/toplambenzin);
		ForegroundSprite.localScale=new Vector3(kalanbenzin/toplambenzin,1.0f,1.0f);

		// Progress only increases: enuzakmesafe keeps the furthest distance reached, so rolling
		// back doesn't move the marker back.
		gidilenmesafe=Mathf.Round(Vector3.Distance(aracDogumNoktasi.position,arac.transform.position));

		if(gidilenmesafe>enuzakmesafe)
		{
			enuzakmesafe=gidilenmesafe;
			GidilenMesafeYazi.text=enuzakmesafe.ToString()+"/"+toplammesafe.ToString();

			// Using the oran example, reaching 75 units places the marker 150 UI units right of
			// its start.
			MesafeArac.transform.localPosition=new Vector3(aracbaslangic+(enuzakmesafe*oran),MesafeArac.transform.localPosition.y,MesafeArac.transform.localPosition.z);
		}

		// Fuel drains only while the run is live and the countdown has finished.
		if(!OyunYonetimi.Ornek.gameover && !OyunYonetimi.Ornek.bolumtamam && OyunYonetimi.Ornek.oyunbasladi)
		{
			// Drains one unit every 5 seconds, so a full tank of 10 lasts 50 seconds.
			kalanbenzin-=Time.deltaTime/5.0f;

			// Below a quarter tank (2.5 units) the warning blinks, flipping every 0.15 s. After 3
			// s it is forced on and the timer resets, so the blinking repeats.
			if(kalanbenzin<toplambenzin/4)
			{
				timeSpentInvincible+=Time.deltaTime;

				if(timeSpentInvincible<3.0f)
				{
					if(timeSpentInvincible%0.3f>0.15f) BenzinSiysi.SetActive(true);
					else BenzinSiysi.SetActive(false);
				}
				else
				{
					BenzinSiysi.SetActive(true);
					timeSpentInvincible=0;
				}
			}

			// Running dry ends the run once, because the gameover flag stops this block on later
			// frames.
			if(kalanbenzin<=0)
			{
				Admob.Instance.BannerGizle();
				UIPanel.SetActive(false);
				OyunYonetimi.Ornek.gameover=true;
				arac.GetComponent<AracHareket>().yon=0.0f;
				ForegroundSprite.localScale=new Vector3(0.0f,1.0f,1.0f);
				StartCoroutine(Bekle1());
			}
		}
	}

	/// <summary>
	/// Called when the vehicle rolls over. Coins are saved before the flag is set, and the end
	/// panel appears two seconds later, after a screenshot.
	/// </summary>
	public void AracDevrildi()
	{
		OyunYonetimi.Ornek.AltinKaydet();
		OyunYonetimi.Ornek.gameover=true;
		arac.GetComponent<AracHareket>().yon=0.0f;
		UIPanel.SetActive(false);
		Admob.Instance.BannerGizle();
		StartCoroutine(Bekle());
	} 

	/// <summary>
	/// The flag check makes this run only once per level.
	/// </summary>
	public void BolumTamamlandi()
	{
		if(!OyunYonetimi.Ornek.bolumtamam)
		{
			OyunYonetimi.Ornek.AltinKaydet();
			OyunYonetimi.Ornek.bolumtamam=true;
			UIPanel.SetActive(false);
			Admob.Instance.BannerGizle();

			int acikbolum=PlayerPrefs.GetInt(OyunYonetimi.Ornek.bolumtutucu);

			// Unlocks the next level only when this level is the furthest unlocked. For example,
			// stored 5 and finishing level 5 stores 6, while finishing level 3 leaves 5.
			if(acikbolum<=OyunYonetimi.Ornek.aktifbolum)
			{
				PlayerPrefs.SetInt(OyunYonetimi.Ornek.bolumtutucu,acikbolum+1);
			}

			arac.GetComponent<AracHareket>().yon=0.0f;
			StartCoroutine(Bekle2());
		}
	} 

	IEnumerator Bekle()
	{
		// ReadPixels must run after rendering finishes, and UIPanel was hidden earlier in the
		// frame, so the screenshot shows the scene without the HUD.
		yield return new WaitForEndOfFrame();

		Texture2D foto = new Texture2D(Screen.width,Screen.height,TextureFormat.RGB24,false);
		foto.ReadPixels(new Rect(0, 0, Screen.width,Screen.height),0,0,false);
		foto.Apply();

		Admob.Instance.BannerGoster();
		StartCoroutine(Duraksa(2.0f,foto));
	}

	IEnumerator Duraksa(float sn,Texture foto)
	{
		// Time.timeScale is still 1 here, so this scaled wait runs before time is frozen below.
		yield return new WaitForSeconds(sn);

		AracDevrildiPanel.SetActive(true);
		fotoCerceve.GetComponent<RawImage>().texture=foto;
		// Freezing time stops physics, the countdown and fuel drain until Baslat or AyarlarKapat
		// sets it back to 1.
		Time.timeScale=0;
		Ornek.muzik.Pause();
		arac.GetComponent<AudioSource>().Pause();
	}

	IEnumerator Bekle1()
	{
		yield return new WaitForEndOfFrame();
		
		Texture2D foto = new Texture2D(Screen.width,Screen.height,TextureFormat.RGB24,false);
		foto.ReadPixels(new Rect(0, 0, Screen.width,Screen.height),0,0,false);
		foto.Apply();

		BenzinPanel.SetActive(true);
		fotoCerceve1.GetComponent<RawImage>().texture=foto;
		Admob.Instance.BannerGoster();

		Time.timeScale=0;
		Ornek.muzik.Pause();
		arac.GetComponent<AudioSource>().Pause();
	}

	IEnumerator Bekle2()
	{
		yield return new WaitForEndOfFrame();
		
		Texture2D foto = new Texture2D(Screen.width,Screen.height,TextureFormat.RGB24,false);
		foto.ReadPixels(new Rect(0, 0, Screen.width,Screen.height),0,0,false);
		foto.Apply();

		BolumTamamlandiPanel.SetActive(true);
		fotoCerceve2.GetComponent<RawImage>().texture=foto;
		Admob.Instance.BannerGoster();

		Time.timeScale=0;
		Ornek.muzik.Pause();
		arac.GetComponent<AudioSource>().Pause();
	}

	/// <summary>
	/// Pausing freezes time and pauses both the music and the vehicle's engine audio; Baslat
	/// reverses it.
	/// </summary>
	public void Durdur()
	{
		Admob.Instance.BannerGoster();

		UIPanel.SetActive(false);
		OyunYonetimi.Ornek.pause=true;
		Time.timeScale=0;
		PausePanel.SetActive(true);

		Ornek.muzik.Pause();
		arac.GetComponent<AudioSource>().Pause();
	}

	public void Baslat()
	{
		Admob.Instance.BannerGizle();

		UIPanel.SetActive(true);
		OyunYonetimi.Ornek.pause=false;
		Time.timeScale=1;
		PausePanel.SetActive(false);

		// Audio resumes only for sound settings stored as 1, so muted settings stay silent after
		// unpausing.
		if(PlayerPrefs.GetInt(OyunYonetimi.Ornek.seslersestutucu)==1) arac.GetComponent<AudioSource>().Play();
		if(PlayerPrefs.GetInt(OyunYonetimi.Ornek.oyunmuziksestutucu)==1) Ornek.muzik.Play();
	}

	public void AyarlarAc()
	{
		Admob.Instance.BannerGoster();

		UIPanel.SetActive(false);
		OyunYonetimi.Ornek.ayarlar=true;
		Time.timeScale=0;
		AyarlarPanel.SetActive(true);

		Ornek.muzik.Pause();
		arac.GetComponent<AudioSource>().Pause();
	}

	public void AyarlarKapat()
	{
		Admob.Instance.BannerGizle();

		UIPanel.SetActive(true);
		OyunYonetimi.Ornek.ayarlar=false;
		Time.timeScale=1;
		AyarlarPanel.SetActive(false);

		if(PlayerPrefs.GetInt(OyunYonetimi.Ornek.seslersestutucu)==1) arac.GetComponent<AudioSource>().Play();
		if(PlayerPrefs.GetInt(OyunYonetimi.Ornek.oyunmuziksestutucu)==1) Ornek.muzik.Play();
	}

	/// <summary>
	/// Searches inactive descendants too, and the root object itself, returning the first object
	/// whose name matches exactly or null if none does.
	/// </summary>
	public static GameObject getChildGameObject(GameObject fromGameObject, string withName) 
	{
		Transform[] ts = fromGameObject.transform.GetComponentsInChildren<Transform>(true);

		foreach (Transform t in ts) 
		{
			if (t.gameObject.name == withName) return t.gameObject;
		}

		return null;
	}
}
