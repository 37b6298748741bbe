using System.Linq;
using UnityEngine;

public class Vungle_Ads : MonoBehaviour
{
    public string ApplicationID, ApplicationName;

    public static Vungle_Ads Instance { get; private set; }
    void Awake()
    {
        Instance = this;
        Basla();
    }

    public void Basla()
    {
        Vungle.init(ApplicationID, ApplicationName);
    }

    /// <summary>
    /// Subscribes the reward handler once when an ad is available; it removes itself after paying.
    /// </summary>
    public bool HazirMi()
    {
        if (Vungle.isAdvertAvailable())
        {
            Vungle.onAdEndedEvent -= onAdEndedEvent;
            Vungle.onAdEndedEvent += onAdEndedEvent;
            return true;
        }
        return false;
    }

    public void VideoGoster()
    {
        // No second reward handler is added here; the reward relies on HazirMi or OnEnable having
        // subscribed.
        Vungle.playAd(false, string.Empty);
    }

    void OnEnable()
    {
        // Listen to all events for illustration purposes
        Vungle.onAdStartedEvent += onAdStartedEvent;
        Vungle.onAdEndedEvent += onAdEndedEvent;
        Vungle.onAdViewedEvent += onAdViewedEvent;
        Vungle.onCachedAdAvailableEvent += onCachedAdAvailableEvent;

    }

    void OnDisable()
    {
        // Remove all event handlers
        Vungle.onAdStartedEvent -= onAdStartedEvent;
        Vungle.onAdEndedEvent -= onAdEndedEvent;
        Vungle.onAdViewedEvent -= onAdViewedEvent;
        Vungle.onCachedAdAvailableEvent -= onCachedAdAvailableEvent;
    }
    // Methods handling event from Vungle
    void onAdStartedEvent()
    {
        Debug.Log("onAdStartedEvent");
    }

    void onAdEndedEvent()
    {
        // Every ad end pays 1000 coins, whether or not the video was watched to the end.
        OyunYonetimi.Ornek.AltinEkle(1000); //1000 altın ekledik
        AndroidMessage.Create("Congratulations", "You earn 1000 coins"); //bilgilendirme mesajı
        // Unsubscribing once stops a single ad end from paying out again.
        Vungle.onAdEndedEvent -= onAdEndedEvent; //kendini eventten yayın yapmaktan çıkarıyoruz
    }

    void onAdViewedEvent(double watched, double length)
    {
        Debug.Log("onAdViewedEvent. watched: " + watched + ", length: " + length);
    }

    void onCachedAdAvailableEvent()
    {
        Debug.Log("onCachedAdAvailableEvent");
    }

}
