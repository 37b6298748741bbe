/*
 * Shows one vehicle at a time from the Araclar prefabs and lets the player step forward or back
 * through them. Each step destroys the shown instance and spawns the next under AraclarGeliyor.
 * AracSec records the chosen index and prefab on OyunYonetimi.Ornek and loads one of two scenes,
 * depending on the shown vehicle's aktif flag.
 */
using UnityEngine;

public class AracSecimYonetimi : MonoBehaviour 
{
	public GameObject[] Araclar;
	public Transform AraclarGeliyor;

	/// <summary>
	/// Starts at 1, and both wrap rules keep it in 1..Length-1, so Araclar[0] is never shown.
	/// </summary>
	int aracno=1;
	GameObject arac;

	public static AracSecimYonetimi Ornek { get; set; }

	void Start () 
	{
		Ornek=this;
	
		arac=Instantiate(Araclar[aracno],transform.position,transform.rotation) as GameObject;
		arac.transform.parent=AraclarGeliyor.transform;
		arac.transform.localScale=Vector3.one;

		// The lift comes after parenting and scaling, so the spawned vehicle always sits 160 world
		// units above this object's position.
		arac.transform.position=new Vector3(arac.transform.position.x,arac.transform.position.y+160,arac.transform.position.z);
	}
	
	public void SonrakiAracGetir()
	{
		aracno++;
		// With four prefabs, index 3 becomes 4, which exceeds Length-1 = 3, so it wraps back to 1.
		if(aracno>Araclar.Length-1)
		{
			aracno=1;
		}
		Destroy(arac);

		arac=Instantiate(Araclar[aracno],transform.position,transform.rotation) as GameObject;
		arac.transform.parent=AraclarGeliyor.transform;
		arac.transform.localScale=Vector3.one;

		arac.transform.position=new Vector3(arac.transform.position.x,arac.transform.position.y+160,arac.transform.position.z);
	}

	public void OncekiAracGetir()
	{
		aracno--;
		// Stepping back from 1 gives 0, which jumps to the last index; with four prefabs that is
		// 3.
		if(aracno==0)
		{
			aracno=Araclar.Length-1;
		}
		Destroy(arac);

		arac=Instantiate(Araclar[aracno],transform.position,transform.rotation) as GameObject;
		arac.transform.parent=AraclarGeliyor.transform;
		arac.transform.localScale=Vector3.one;

		arac.transform.position=new Vector3(arac.transform.position.x,arac.transform.position.y+160,arac.transform.position.z);
	}

	/// <summary>
	/// Both branches store the same index and prefab before loading a scene, so the next scene can
	/// read the selection whatever aktif holds.
	/// </summary>
	public void AracSec()
	{
		if(arac.GetComponent<AracOzellikleriniGetir>().aktif==1)
		{
			OyunYonetimi.Ornek.aktifaracno=aracno;
			OyunYonetimi.Ornek.aktifarac=arac.GetComponent<AracOzellikleriniGetir>().aracPrefab;
			Application.LoadLevel("ArabaSecildi");
		}
		else
		{
			OyunYonetimi.Ornek.aktifaracno=aracno;
			OyunYonetimi.Ornek.aktifarac=arac.GetComponent<AracOzellikleriniGetir>().aracPrefab;
			Application.LoadLevel("ArabaSatinAlmaSecildi");
		}
	}
}
