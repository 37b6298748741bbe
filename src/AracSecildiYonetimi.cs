/*
 * Hides every car in Araclar, then shows the one at aktifaracno minus one, so car numbers start at
 * 1.
 */
using UnityEngine;

public class AracSecildiYonetimi : MonoBehaviour {

	public GameObject[] Araclar;
	// Use this for initialization
	void Start () {
	
		for(int i = 0; i < Araclar.Length ; i++)
		{
			Araclar[i].SetActive(false);
		}
		
		Araclar[OyunYonetimi.Ornek.aktifaracno -1].SetActive(true);
		
	}
}
