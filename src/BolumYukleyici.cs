/*
 * Controls one level button, showing it locked or open from the saved progress and loading the
 * level scene on a press.
 */
using UnityEngine;
using UnityEngine.UI;

public class BolumYukleyici : MonoBehaviour 
{
	public Image loadingyazi;
	public int BolumNo;
	public Sprite kapali;
	Sprite acik; 
	bool aktif;

	void Awake()
	{
		loadingyazi.enabled=false;
		// Caches the button's scene sprite as the open look before Start may replace it.
		acik=GetComponent<Image>().sprite;
	}

	void Start()
	{
		// A level is open when its number is at most the stored value; unsaved progress reads as
		// 0.
		if(BolumNo<=PlayerPrefs.GetInt(OyunYonetimi.Ornek.bolumtutucu))
		{
			GetComponent<Image>().sprite=acik;
			aktif=true;
		}
		else
		{
			GetComponent<Image>().sprite=kapali;
			aktif=false;
		}
	}

	public void BolumYukle()
	{
		if(aktif)
		{
			loadingyazi.enabled=true;
			OyunYonetimi.Ornek.aktifbolum=BolumNo;
			Application.LoadLevel("Bolum");
		}
	}
}
