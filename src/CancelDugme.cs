/*
 * Closes a window and reactivates the objects it covered.
 */
using UnityEngine;

public class CancelDugme : MonoBehaviour 
{
	public GameObject Pencere;
	public GameObject[] Gorunecekler;

	public void Tiklandi()
	{
		Pencere.SetActive(false);
		
		for(int i=0;i<Gorunecekler.Length;i++) Gorunecekler[i].SetActive(true);
	}
}
