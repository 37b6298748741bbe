// Stand-ins for the ad services (AdMob through its Android controller, AdColony, StartApp, Vungle):
// no network and no ads; each prints one line for what it shows or does, and raises the events
// that the real services raise.
using System;
using System.Collections.Generic;

namespace UnionAssets.FLE
{
	public enum GADBannerSize
	{
		SMART_BANNER, BANNER, MEDIUM_RECTANGLE, FULL_BANNER, LEADERBOARD
	}

	/// <summary>
	/// A banner is loaded once made; it shows when asked, or at once when ShowOnLoad is set.
	/// </summary>
	public class GoogleMobileAdBanner
	{
		public int id;
		public bool IsLoaded = true;
		public bool IsOnScreen { get; private set; }
		bool gosterince;

		public bool ShowOnLoad
		{
			get { return gosterince; }
			set
			{
				gosterince = value;
				if (value && IsLoaded && !IsOnScreen) Show();
			}
		}

		public void Show()
		{
			IsOnScreen = true;
			Console.WriteLine("AdMob: banner " + id + " shown");
		}

		public void Hide()
		{
			IsOnScreen = false;
			Console.WriteLine("AdMob: banner " + id + " hidden");
		}

		public void Refresh()
		{
			Console.WriteLine("AdMob: banner " + id + " refreshed");
		}
	}

	public class AndroidAdMobController
	{
		public static readonly AndroidAdMobController instance = new AndroidAdMobController();
		Dictionary<string, List<Action>> dinleyiciler = new Dictionary<string, List<Action>>();
		int sonBanner;
		bool yuklu;

		public void Init(string bannerUnitId)
		{
			Console.WriteLine("AdMob: started with banner unit " + bannerUnitId);
		}

		public void SetInterstisialsUnitID(string unitId)
		{
			Console.WriteLine("AdMob: interstitial unit " + unitId);
		}

		public void addEventListener(string eventName, Action handler)
		{
			if (!dinleyiciler.ContainsKey(eventName)) dinleyiciler[eventName] = new List<Action>();
			dinleyiciler[eventName].Add(handler);
		}

		void Duyur(string eventName)
		{
			if (dinleyiciler.ContainsKey(eventName))
				foreach (Action dinleyici in dinleyiciler[eventName].ToArray()) dinleyici();
		}

		/// <summary>
		/// Loads an interstitial, or reports the one already loaded, and raises the loaded event.
		/// </summary>
		public void LoadInterstitialAd()
		{
			if (!yuklu) Console.WriteLine("AdMob: interstitial loaded");
			yuklu = true;
			Duyur("on_interstitial_ad_loaded");
		}

		public void ShowInterstitialAd()
		{
			if (!yuklu)
			{
				Console.WriteLine("AdMob: no interstitial loaded");
				return;
			}
			yuklu = false;
			Console.WriteLine("AdMob: interstitial shown");
			Duyur("on_interstitial_ad_opened");
			Duyur("on_interstitial_ad_closed");
		}

		public void StartInterstitialAd()
		{
			LoadInterstitialAd();
			ShowInterstitialAd();
		}

		public GoogleMobileAdBanner CreateAdBanner(UnityEngine.TextAnchor anchor, GADBannerSize size)
		{
			GoogleMobileAdBanner banner = new GoogleMobileAdBanner { id = ++sonBanner };
			Console.WriteLine("AdMob: banner " + banner.id + " made, " + size + " at " + anchor);
			return banner;
		}

		public void DestroyBanner(int id)
		{
			Console.WriteLine("AdMob: banner " + id + " destroyed");
		}
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		static bool yuklu;

		public static void loadAd()
		{
			yuklu = true;
			Console.WriteLine("StartApp: interstitial loaded");
		}

		public static void showAd()
		{
			Console.WriteLine(yuklu ? "StartApp: interstitial shown" : "StartApp: no interstitial loaded");
			yuklu = false;
		}
	}
}

/// <summary>
/// Kept by ADCVideoZone; the game names no zone type.
/// </summary>
public enum ADCVideoZoneType
{
}

/// <summary>
/// A configured zone has a video ready; showing it reports it finished.
/// </summary>
public static class AdColony
{
	public static Action<bool> OnVideoFinished;
	static List<string> bolgeler = new List<string>();

	public static void Configure(string version, string appId, string[] zoneIds)
	{
		bolgeler.AddRange(zoneIds);
		Console.WriteLine("AdColony: configured " + appId + " with " + zoneIds.Length + " zone(s)");
	}

	public static bool IsVideoAvailable(string zoneId)
	{
		return bolgeler.Contains(zoneId);
	}

	public static void ShowVideoAd(string zoneId)
	{
		Console.WriteLine("AdColony: video shown in zone " + zoneId);
		if (OnVideoFinished != null) OnVideoFinished(true);
	}
}

/// <summary>
/// After init an ad is ready; playing it raises started, viewed and ended.
/// </summary>
public static class Vungle
{
	public static event Action onAdStartedEvent, onAdEndedEvent, onCachedAdAvailableEvent;
	public static event Action<double, double> onAdViewedEvent;
	static bool hazir;

	public static void init(string appId, string appName)
	{
		hazir = true;
		Console.WriteLine("Vungle: started " + appId);
		if (onCachedAdAvailableEvent != null) onCachedAdAvailableEvent();
	}

	public static bool isAdvertAvailable()
	{
		return hazir;
	}

	public static void playAd(bool incentivized, string user)
	{
		if (!hazir)
		{
			Console.WriteLine("Vungle: no ad ready");
			return;
		}
		Console.WriteLine("Vungle: ad shown");
		if (onAdStartedEvent != null) onAdStartedEvent();
		if (onAdViewedEvent != null) onAdViewedEvent(30, 30);
		if (onAdEndedEvent != null) onAdEndedEvent();
	}
}
