/*
 * Runs one vehicle's shop entry. It finds the "Gövde" child of aracPrefab and builds PlayerPrefs
 * keys from its aracAdi plus suffixes held by OyunYonetimi. On first install it seeds those keys
 * with the prefab's defaults. Every frame it rereads the unlock flag to show either the price with
 * the gold icon or nothing. Awake must create the keys and arac before the first read, since the
 * read depends on both.
 */
using UnityEngine;

public class AracOzellikleriniGetir : MonoBehaviour {

	public GameObject aracPrefab;
	public UnityEngine.UI.Text FiyatYazi;
	public GameObject AltinGrafik;
	GameObject arac;
	string isim_tutucu;
	string aracaktif_tutucu;
	string ivmekademe_tutucu;
	string suspansiyonkademe_tutucu;
	string yoltutuskademe_tutucu;
	string jeepkademe_tutucu;
	public static AracOzellikleriniGetir Ornek { get; set; }
	public int aktif{get;set;}
	// Use this for initialization
	void Awake () {
		Ornek = this;
		PlayerPrefsOlustur();
		PlayerPrefsBilgileriniAl();
	}
	
	// Update is called once per frame
	void Update () {
		PlayerPrefsBilgileriniAl();
	}
	
	void PlayerPrefsOlustur()
	{
		// getChildGameObject returns null when no child is named "Gövde".
		arac = getChildGameObject(aracPrefab,"Gövde");
		
		// The name key doubles as a first-install marker: all five keys are written only when it
		// is missing, so saved unlocks and upgrade levels are never overwritten.
		isim_tutucu				=	arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.isim_tutucu_ek;
	
		if(arac.GetComponent<AracHareket>().aracAktifMi)
		{
			aktif = 1;
		}else{
			aktif = 0;
		}
		
		aracaktif_tutucu		= 	arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.aktif_tutucu_ek;
		ivmekademe_tutucu		= 	arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.ivme_tutucu_ek;
		suspansiyonkademe_tutucu=	arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.suspansiyon_tutucu_ek;
		yoltutuskademe_tutucu	=	arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.yol_tutucu_ek;
		jeepkademe_tutucu		=	arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.jeep_tutucu_ek;
		
		//ilk kurulum varsa
		if(!PlayerPrefs.HasKey(isim_tutucu))
		{
				
			PlayerPrefs.SetString(isim_tutucu,				arac.GetComponent<AracHareket>().aracAdi);
			PlayerPrefs.SetInt(aracaktif_tutucu,			aktif);
			PlayerPrefs.SetInt(ivmekademe_tutucu,			arac.GetComponent<AracHareket>().ivmeKademe);
			PlayerPrefs.SetInt(suspansiyonkademe_tutucu,	arac.GetComponent<AracHareket>().suspansiyonKademe);
			PlayerPrefs.SetInt(yoltutuskademe_tutucu,		arac.GetComponent<AracHareket>().yoltutusKademe);
			PlayerPrefs.SetInt(jeepkademe_tutucu,			arac.GetComponent<AracHareket>().jeepKademe);
		}
	}
	
	void PlayerPrefsBilgileriniAl()
	{
		// GetInt yields 0 for a missing key, which counts as locked.
		aktif = PlayerPrefs.GetInt(aracaktif_tutucu);
		
		if(aktif == 1)
		{
			FiyatYazi.text = string.Empty;
			AltinGrafik.SetActive(false);
		}else{
			FiyatYazi.text = arac.GetComponent<AracHareket>().aracFiyati.ToString();			
			AltinGrafik.SetActive(true);
		}
		
	}
	
	public void AracSecildi(GameObject aracprefab)
	{
	
		// aktif holds the value from the most recent Update read, so a locked car ignores the
		// selection.
		if(aktif == 0)
			return;
		
		OyunYonetimi.Ornek.aktifarac = aracprefab;
		
		// The scene name is "Bolum" followed by the active level number, e.g. "Bolum3".
		string levelAdi = "Bolum" + OyunYonetimi.Ornek.aktifbolum;
		Application.LoadLevel(levelAdi);
	}
	
	public static GameObject getChildGameObject(GameObject fromGameObject, string withName) {
	     // Passing true includes inactive children; the search also checks the root itself and
	     // returns the first name match in hierarchy order.
	     Transform[] ts = fromGameObject.transform.GetComponentsInChildren<Transform>(true);
 	     foreach (Transform t in ts) if (t.gameObject.name == withName) return t.gameObject;
    	 return null;
	}
}
