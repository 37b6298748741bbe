/*
 * Drives AdMob on Android through the AndroidAdMobController singleton, and this component
 * registers itself as the static Instance. Awake passes the banner and interstitial unit IDs to
 * the controller and subscribes to the interstitial loaded, opened and closed events. It then
 * creates a bottom smart banner that stays hidden until asked. Start requests the first
 * interstitial, and a new one is requested after each show and after each close. TamEkranHazirMi
 * goes true on load and false on open. One standard-style banner and one medium rectangle are
 * tracked in separate fields, so both can exist at once. The creator methods write those fields,
 * and the show, hide, refresh and destroy methods act on whatever they currently hold.
 */
using UnityEngine;
using UnionAssets.FLE;
public class Admob : MonoBehaviour
{
    /// <summary>
    /// Holds the banner from the most recent smart, standard, full or leaderboard creator call.
    /// BannerGoster, BannerGizle, BannerYenile and BannerOldur all act on this reference.
    /// </summary>
    public GoogleMobileAdBanner banner;
    /// <summary>
    /// Holds only medium rectangle ads, which the Kare creator methods write. It is kept apart from
    /// banner so a square ad can be controlled alongside the strip banner.
    /// </summary>
    public GoogleMobileAdBanner kare;

    /// <summary>
    /// Both IDs are read only in Awake, so changing them later at runtime has no effect on the
    /// controller.
    /// </summary>
    public string Banner = "ca-app-pub-0000000000000000/0000000001";
    public string Tam_Ekran = "ca-app-pub-0000000000000000/0000000002";


    public static Admob Instance { get; private set; } //dışarıdan erişilebilmesi ve reklamın sahneden sahneye aktarılabilmesi için
    public bool TamEkranHazirMi { get; set; } //reklamın yüklendiğini kontrol etmek için
    /// <summary>
    /// Init must run before any CreateAdBanner call. The listeners are added here, before Start
    /// requests the first interstitial, so its loaded event reaches TamEkranHazirMiFonksiyonu.
    /// </summary>
    private void Awake()
    {
        Instance = this; //dışarıdan erişilebilmesi ve reklamın sahneden sahneye aktarılabilmesi için
        TamEkranHazirMi = false; //reklamın yüklenmesi için false el atarak sıfırlıyoruz
        AndroidAdMobController.instance.Init(Banner);
        AndroidAdMobController.instance.SetInterstisialsUnitID(Tam_Ekran);
        
        AndroidAdMobController.instance.addEventListener("on_interstitial_ad_loaded", TamEkranHazirMiFonksiyonu);
        AndroidAdMobController.instance.addEventListener("on_interstitial_ad_opened", TamEkranAcildiMiFonksiyonu);
        AndroidAdMobController.instance.addEventListener("on_interstitial_ad_closed", TamEkranKapatildiMiFonksiyonu);

        //Banner, Pano, Üstbilgi yada Üst Satır Reklamı
        AlttaSmartBannerOlustur();

        // ShowOnLoad is set on the banner that the call above just created. BannerGoster then
        // shows it only after it reports IsLoaded, so calling BannerGoster too early does nothing.
        banner.ShowOnLoad = false; //reklam ekrana gelir gelmez göstermeyi engelleme

    }
    void Start()
    {
        TamEkranReklamYukle();
    }

    public void TamEkranReklamOlustur()
    {
        AndroidAdMobController.instance.StartInterstitialAd(); //reklamı başlatır
    }
    public void TamEkranReklamYukle()
    {
        AndroidAdMobController.instance.LoadInterstitialAd(); //reklamı yükler
    }
    /// <summary>
    /// TamEkranHazirMi is not checked here, so a caller that wants to avoid showing an unloaded ad
    /// must check it first. The next load is requested right after the show call.
    /// </summary>
    public void TamEkranReklamGoster()
    {
        AndroidAdMobController.instance.ShowInterstitialAd(); //yüklü olan reklamı gösterir
        TamEkranReklamYukle();
    }


    /// <summary>
    /// Each creator assigns a new banner to the field and drops the previous reference. Any banner
    /// created earlier can no longer be shown, hidden or destroyed through this class.
    /// </summary>
    public void UstteSmartBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperCenter, GADBannerSize.SMART_BANNER);
    }
    public void AlttaSmartBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerCenter, GADBannerSize.SMART_BANNER);
    }

    public void UstteSoldaBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperLeft, GADBannerSize.BANNER);
    }
    public void UstteSagdaBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperRight, GADBannerSize.BANNER);
    }
    public void UstteOrtadaBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperCenter, GADBannerSize.BANNER);
    }

    public void AlttaSoldaBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerLeft, GADBannerSize.BANNER);
    }
    public void AlttaSagdaBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerRight, GADBannerSize.BANNER);
    }
    public void AlttaOrtadaBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerCenter, GADBannerSize.BANNER);
    }

    //reklam Türleri
    //SMART_BANNER
    //BANNER
    //MEDIUM_RECTANGLE
    //FULL_BANNER
    //LEADERBOARD

    public void UstteSoldaFullBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperLeft, GADBannerSize.FULL_BANNER);
    }
    public void UstteSagdaFullBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperRight, GADBannerSize.FULL_BANNER);
    }
    public void UstteOrtadaFullBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperCenter, GADBannerSize.FULL_BANNER);
    }

    public void AlttaSoldaFullBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerLeft, GADBannerSize.FULL_BANNER);
    }
    public void AlttaSagdaFullBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerRight, GADBannerSize.FULL_BANNER);
    }
    public void AlttaOrtadaFullBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerCenter, GADBannerSize.FULL_BANNER);
    }

    public void UstteSoldaLeaderboardBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperLeft, GADBannerSize.LEADERBOARD);
    }
    public void UstteSagdaLeaderboardBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperRight, GADBannerSize.LEADERBOARD);
    }
    public void UstteOrtadaLeaderboardBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperCenter, GADBannerSize.LEADERBOARD);
    }

    public void AlttaSoldaLeaderboardBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerLeft, GADBannerSize.LEADERBOARD);
    }
    public void AlttaSagdaLeaderboardBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerRight, GADBannerSize.LEADERBOARD);
    }
    public void AlttaOrtadaLeaderboardBannerOlustur()
    {
        banner = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerCenter, GADBannerSize.LEADERBOARD);
    }


    /// <summary>
    /// Square ads go to kare instead of banner. This group also offers the three Middle anchors,
    /// which the strip banners do not.
    /// </summary>
    public void UstteSoldaKareBannerOlustur()
    {
        kare = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperLeft, GADBannerSize.MEDIUM_RECTANGLE);

    }
    public void UstteSagdaKareBannerOlustur()
    {
        kare = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperRight, GADBannerSize.MEDIUM_RECTANGLE);
    }
    public void UstteOrtadaKareBannerOlustur()
    {
        kare = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperCenter, GADBannerSize.MEDIUM_RECTANGLE);
    }

    public void OrtadaSoldaKareBannerOlustur()
    {
        kare = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.MiddleLeft, GADBannerSize.MEDIUM_RECTANGLE);
    }
    public void OrtadaSagdaKareBannerOlustur()
    {
        kare = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.MiddleRight, GADBannerSize.MEDIUM_RECTANGLE);
    }
    public void OrtadaOrtadaKareBannerOlustur()
    {
        kare = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.MiddleCenter, GADBannerSize.MEDIUM_RECTANGLE);
    }

    public void AlttaSoldaKareBannerOlustur()
    {
        kare = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerLeft, GADBannerSize.MEDIUM_RECTANGLE);
    }
    public void AlttaSagdaKareBannerOlustur()
    {
        kare = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerRight, GADBannerSize.MEDIUM_RECTANGLE);
    }
    public void AlttaOrtadaKareBannerOlustur()
    {
        kare = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerCenter, GADBannerSize.MEDIUM_RECTANGLE);
    }



    /// <summary>
    /// The guard makes the call idempotent: a banner that is still loading, or is already on
    /// screen, is left untouched.
    /// </summary>
    public void BannerGoster()
    {
        if (banner.IsLoaded && !banner.IsOnScreen) { banner.Show(); }
    }

    public void BannerGizle()
    {
        if (banner.IsLoaded && banner.IsOnScreen) { banner.Hide(); }
    }

    /// <summary>
    /// Unlike show and hide, there is no guard here, so banner must be non-null.
    /// </summary>
    public void BannerYenile()
    {
        banner.Refresh();
    }

    /// <summary>
    /// After this, banner is null, so any later banner call needs a creator method to run first.
    /// </summary>
    public void BannerOldur()
    {
        AndroidAdMobController.instance.DestroyBanner(banner.id);
        banner = null;
    }

    //kare
    public void KareGoster()
    {
        if (kare.IsLoaded && !kare.IsOnScreen) { kare.Show(); }
    }

    public void KareGizle()
    {
        if (kare.IsLoaded && kare.IsOnScreen) { kare.Hide(); }
    }

    public void KareYenile()
    {
        kare.Refresh();
    }

    /// <summary>
    /// Same rule as BannerOldur: after this, kare is null until a Kare creator method runs again.
    /// </summary>
    public void KareOldur()
    {
        AndroidAdMobController.instance.DestroyBanner(kare.id);
        kare = null;
    }

    /// <summary>
    /// Runs on "on_interstitial_ad_loaded". This is the only place the flag turns true.
    /// </summary>
    public void TamEkranHazirMiFonksiyonu()
    {
        TamEkranHazirMi = true; //reklam şimdi gösterilebilir dedik
    }
    public void TamEkranAcildiMiFonksiyonu()
    {
        TamEkranHazirMi = false; //şu an gösteriliyor, bundan dolayı false dedik
    }

    /// <summary>
    /// Runs when the interstitial closes. The flag stays false until the new ad raises its loaded
    /// event.
    /// </summary>
    public void TamEkranKapatildiMiFonksiyonu()
    {
        TamEkranReklamYukle();
    }
}
