/*
 * Sets up the AdColony video ad service on Start with one app id and one zone, and exposes itself
 * through the static instance so other scripts can check whether a video is ready and show it.
 */
using UnityEngine;

public class Ad_Colony : MonoBehaviour {

	//--------------------------------
	//Buradaki bilgiler doldurulmalı!!!!!!!!
	//--------------------------------
	public static Ad_Colony instance;
	private string version="1.0";
	private string appid= "YOUR_ADCOLONY_APP_ID";
	private string zoneid= "YOUR_ADCOLONY_ZONE_ID";
	//--------------------------------

	void Start ()
	{
		instance = this;
		AdColony.Configure(version, appid, new string[] { zoneid });


		//--------------------------------
		//REKLAM GÖSTERME TAMAMLAOLINCA ÇAĞRILAN EVENT
		AdColony.OnVideoFinished = OnVideoFinished;	
		//--------------------------------		
	}

	//--------------------------------
	//REKLAM GÖSTERME TAMAMLAOLINCA ÇAĞRILAN EVENT
	void OnVideoFinished(bool ad_was_shown) 
	{
	}
	//--------------------------------
	
	public void PlayAVideo()
	{
		AdColony.ShowVideoAd(zoneid);
	}
	//--------------------------------
	public bool HazirMi()
	{
		// Reports whether AdColony currently has a video loaded for the single configured zone.
		if(AdColony.IsVideoAvailable(zoneid))
		{	return true;
		}
		else
			return false;
	}
}
