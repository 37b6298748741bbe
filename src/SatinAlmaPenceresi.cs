using UnityEngine;
using UnityEngine.UI;

public class SatinAlmaPenceresi : MonoBehaviour
{
    public GameObject arkaplan;
    public Sprite satinAlinabilirGrafik;
    public Sprite satinAlinamazGrafik;
    public Text fiyatYazi;
    public Text paraYazi;
    public GameObject GetCoinsDugme, BuyDugme, DriveDugme , UpgradeDugme;

    private string aracaktif_tutucu;
    private int fiyat;
    private int eldekipara;
    private string aktif_tutucu;
    private GameObject arac;


    public static SatinAlmaPenceresi Ornek { get; set; }
    void Awake()
    {
        Ornek = this;
        // Opens the window each time this object wakes up.
        gameObject.SetActive(true);
        DriveDugme.SetActive(false);
        UpgradeDugme.SetActive(false);
        //araba id sini alıyoruz
        //değiştirilgen_gövde de olduğu için en kolay çözüm gövdeyi almaktır
        arac = SatinAlmaPenceresi.getChildGameObject(OyunYonetimi.Ornek.aktifarac, "Gövde");
        
        // PlayerPrefs key for ownership: vehicle name plus a shared suffix, e.g. "Jeep" + suffix;
        // the same key is set to 1 on purchase.
        aracaktif_tutucu = arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.aktif_tutucu_ek;

        fiyat = arac.GetComponent<AracHareket>().aracFiyati;
        eldekipara = OyunYonetimi.Ornek.Altin;

        fiyatYazi.text = fiyat.ToString();
        paraYazi.text = eldekipara.ToString();

        // Equal price and coins counts as affordable, e.g. 500 against 500 shows Buy.
        if (fiyat > eldekipara) //eğer fiyat eldeki paradan büyükse elimizde yeterli altın yok anlamındadır
        {
            BuyDugme.SetActive(false);
            GetCoinsDugme.SetActive(true);
            arkaplan.GetComponent<Image>().sprite = satinAlinamazGrafik;
        }
        else
        {
            BuyDugme.SetActive(true);
            GetCoinsDugme.SetActive(false);
            arkaplan.GetComponent<Image>().sprite = satinAlinabilirGrafik;
        }
    }
    void Update()
    {
        // Refreshed every frame so coins earned from a video while the window is open appear at
        // once, and Buy shows as soon as they reach the price.
        eldekipara = OyunYonetimi.Ornek.Altin;
        paraYazi.text = eldekipara.ToString();
        BuyDugme.SetActive(fiyat <= eldekipara);
        GetCoinsDugme.SetActive(fiyat > eldekipara);
        arkaplan.GetComponent<Image>().sprite = fiyat > eldekipara ? satinAlinamazGrafik : satinAlinabilirGrafik;
    }

    public void OdemeYapildi()
    {
        gameObject.SetActive(false);
        DriveDugme.SetActive(true);
        UpgradeDugme.SetActive(true);

        // Coins are deducted and saved before the ownership flag is written.
        OyunYonetimi.Ornek.AltinAzalt(fiyat);
        OyunYonetimi.Ornek.AltinKaydet();
        PlayerPrefs.SetInt(aracaktif_tutucu, 1);
        gameObject.SetActive(false);
        Debug.Log("Ödeme Gerçekleşti, araç açıldı");
    }

    //custom wrapper to find gameobject even inside disableded parents
    public static GameObject getChildGameObject(GameObject fromGameObject, string withName)
    {
        Transform[] ts = fromGameObject.transform.GetComponentsInChildren<Transform>(true);
        foreach (Transform t in ts) if (t.gameObject.name == withName) return t.gameObject;
        return null;
    }
}
