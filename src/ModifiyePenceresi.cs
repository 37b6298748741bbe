/*
 * Runs the upgrade window for the active vehicle, with four upgrade tracks: engine, suspension,
 * tire and jeep. Awake finds the vehicle's "Gövde" child, builds PlayerPrefs keys from its aracAdi
 * plus the suffixes in OyunYonetimi, loads the stored levels and works out the starting prices.
 * AracOzellikleriniGoster hides the Kaybolacaklar objects, opens the window and shows each level
 * against its maximum. OdemeYapildi, reached through Odeme.ModifiyeSatinAl, spends gold to raise
 * one level, saves it and refreshes the labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class ModifiyePenceresi : MonoBehaviour
{
    /// <summary>
    /// Objects hidden while the window is open; nothing in this class turns them back on.
    /// </summary>
    public GameObject[] Kaybolacaklar;

    public GameObject Pencere;
    public Text motorYazi;
    public Text suspansiyonYazi;
    public Text yoltutusYazi;
    public Text jeepYazi;

    public GameObject EngineDugme;
    public GameObject SuspansiyonDugme;
    public GameObject TireDugme;
    public GameObject JeepDugme;

    public Text motorFiyatYazi;
    public Text suspansiyonFiyatYazi;
    public Text yoltutusFiyatYazi;
    public Text jeepFiyatYazi;

    /// <summary>
    /// Inspector values act as base prices, but Awake and each purchase add to them at runtime, so
    /// at runtime they hold the current price.
    /// </summary>
    public int EngineDugmeFiyat = 0;
    public int SuspansiyonDugmeFiyat = 0;
    public int TireDugmeFiyat = 0;
    public int JeepDugmeFiyat = 0;

    public AudioClip Ses;

    /// <summary>
    /// Set in Awake so Odeme can reach the window; only the most recent instance is kept.
    /// </summary>
    public static ModifiyePenceresi Ornek { get; set; }

    GameObject arac;
    private string ivmekademe_tutucu;
    private string suspansiyonkademe_tutucu;
    private string yoltutuskademe_tutucu;
    private string jeepkademe_tutucu;

    private int ivmekademe;
    private int suspansiyonkademe;
    private int yoltutuskademe;
    private int jeepkademe;

    void Awake()
    {
        Ornek = this;
        Pencere.SetActive(false);
        // OyunYonetimi.Ornek.aktifarac must already be set, since the body child is looked up
        // under it. Every key below is built from the AracHareket on that child.
        arac = getChildGameObject(OyunYonetimi.Ornek.aktifarac, "Gövde");
        ivmekademe_tutucu = arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.ivme_tutucu_ek;
        suspansiyonkademe_tutucu = arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.suspansiyon_tutucu_ek;
        yoltutuskademe_tutucu = arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.yol_tutucu_ek;
        jeepkademe_tutucu = arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.jeep_tutucu_ek;

        // PlayerPrefs.GetInt returns 0 for a key never saved, so an untouched vehicle starts at
        // level 0.
        ivmekademe = PlayerPrefs.GetInt(ivmekademe_tutucu);
        suspansiyonkademe = PlayerPrefs.GetInt(suspansiyonkademe_tutucu);
        yoltutuskademe = PlayerPrefs.GetInt(yoltutuskademe_tutucu);
        jeepkademe = PlayerPrefs.GetInt(jeepkademe_tutucu);

        // The price grows by 100 per stored level except at level 1. With a base of 500, level 0
        // gives 500, level 1 gives 500 and level 3 gives 800. The jeep price gets no such step.
        if(ivmekademe != 1)
        {
            EngineDugmeFiyat = EngineDugmeFiyat + (100 * ivmekademe);
        }

        if (suspansiyonkademe != 1)
        {
            SuspansiyonDugmeFiyat = SuspansiyonDugmeFiyat + (100 * suspansiyonkademe);
        }

        if (yoltutuskademe != 1)
        {
            TireDugmeFiyat = TireDugmeFiyat + (100 * yoltutuskademe);
        }

        motorFiyatYazi.text = EngineDugmeFiyat.ToString();
        suspansiyonFiyatYazi.text = SuspansiyonDugmeFiyat.ToString();
        yoltutusFiyatYazi.text = TireDugmeFiyat.ToString();
        jeepFiyatYazi.text = JeepDugmeFiyat.ToString();
    }

    public void AracOzellikleriniGoster()
    {
        // With an empty Kaybolacaklar array nothing is hidden and the window still opens.
        for (int i = 0; i < Kaybolacaklar.Length; i++)
        {
            Kaybolacaklar[i].SetActive(false);
        }

        Pencere.SetActive(true);
        EngineDugme.SetActive(true);
        SuspansiyonDugme.SetActive(true);
        TireDugme.SetActive(true);
        JeepDugme.SetActive(true);

        

        motorYazi.text = ivmekademe.ToString() + " / " + OyunYonetimi.Ornek.max_ivmekademe;
        suspansiyonYazi.text = suspansiyonkademe.ToString() + " / " + OyunYonetimi.Ornek.max_suspansiyonkademe;
        yoltutusYazi.text = yoltutuskademe.ToString() + " / " + OyunYonetimi.Ornek.max_yol_tutucukademe;
        jeepYazi.text = jeepkademe.ToString() + " / " + OyunYonetimi.Ornek.max_jeep_tutucukademe;

        // Buttons are switched on first and then hidden only when a level equals its maximum
        // exactly.
        if(ivmekademe == OyunYonetimi.Ornek.max_ivmekademe)
        {
            EngineDugme.SetActive(false);
        }

        if (suspansiyonkademe == OyunYonetimi.Ornek.max_suspansiyonkademe)
        {
            SuspansiyonDugme.SetActive(false);
        }

        if (yoltutuskademe == OyunYonetimi.Ornek.max_yol_tutucukademe)
        {
            TireDugme.SetActive(false);
        }

        if (jeepkademe == OyunYonetimi.Ornek.max_jeep_tutucukademe)
        {
            JeepDugme.SetActive(false);
        }

    }

    /// <summary>
    /// tur picks one track by exact, case-sensitive match: "engine", "suspansiyon", "tire" or
    /// "jeep". Any other value changes nothing but still rewrites the four price labels.
    /// </summary>
    public void OdemeYapildi(string tur)
    {
        if(tur == "engine")
        {
            // A purchase goes through when gold is at least the price, so equal gold is enough and
            // leaves 0.
            if(OyunYonetimi.Ornek.Altin >= EngineDugmeFiyat)
            {
                // The level is read back from PlayerPrefs rather than from the ivmekademe field,
                // and one is added. Reaching the maximum hides the button so no further purchase
                // is offered.
                ivmekademe_tutucu = arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.ivme_tutucu_ek;
                int ivme = PlayerPrefs.GetInt(ivmekademe_tutucu);
                ivme = ivme + 1;

                if (ivme == OyunYonetimi.Ornek.max_ivmekademe)
                {
                    EngineDugme.SetActive(false);
                }

                PlayerPrefs.SetInt(ivmekademe_tutucu, ivme);
                ivmekademe = ivme;

                // Gold is lowered in memory and then saved at once with AltinKaydet, so the spend
                // persists alongside the saved level.
                OyunYonetimi.Ornek.AltinAzalt(EngineDugmeFiyat);
                OyunYonetimi.Ornek.AltinKaydet();
                motorYazi.text = ivme.ToString() + " / " + OyunYonetimi.Ornek.max_ivmekademe;
                AndroidMessage.Create("Engine Payment", "Payment was made.");
                AudioSource.PlayClipAtPoint(Ses, transform.position);

                
                // Each purchase adds 100 to the engine price: from 800 at level 3, buying gives
                // level 4 and a price of 900.
                EngineDugmeFiyat = EngineDugmeFiyat + 100;
            }
            else
            {
                AndroidMessage.Create("Engine Payment", "Not Enought Coins.");
            }

        }

        if (tur == "suspansiyon")
        {
            if (OyunYonetimi.Ornek.Altin >= SuspansiyonDugmeFiyat)
            {
                suspansiyonkademe_tutucu = arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.suspansiyon_tutucu_ek;
                int suspansiyon = PlayerPrefs.GetInt(suspansiyonkademe_tutucu);
                suspansiyon = suspansiyon + 1;

                if (suspansiyon == OyunYonetimi.Ornek.max_suspansiyonkademe)
                {
                    SuspansiyonDugme.SetActive(false);
                }

                PlayerPrefs.SetInt(suspansiyonkademe_tutucu, suspansiyon);
                suspansiyonkademe = suspansiyon;

                OyunYonetimi.Ornek.AltinAzalt(SuspansiyonDugmeFiyat);
                OyunYonetimi.Ornek.AltinKaydet();
                suspansiyonYazi.text = suspansiyon.ToString() + " / " + OyunYonetimi.Ornek.max_suspansiyonkademe;
                AndroidMessage.Create("Suspension Payment", "Payment was made.");
                AudioSource.PlayClipAtPoint(Ses, transform.position);

                SuspansiyonDugmeFiyat = SuspansiyonDugmeFiyat + 100;
            }
            else
            {
                AndroidMessage.Create("Suspension Payment", "Not Enought Coins.");
            }
        }

        if (tur == "tire") 
        {

            if (OyunYonetimi.Ornek.Altin >= TireDugmeFiyat)
            {
                yoltutuskademe_tutucu = arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.yol_tutucu_ek;
                int tire = PlayerPrefs.GetInt(yoltutuskademe_tutucu);
                tire = tire + 1;

                if (tire == OyunYonetimi.Ornek.max_yol_tutucukademe)
                {
                    TireDugme.SetActive(false);
                }

                PlayerPrefs.SetInt(yoltutuskademe_tutucu, tire);
                yoltutuskademe = tire;

                OyunYonetimi.Ornek.AltinAzalt(TireDugmeFiyat);
                OyunYonetimi.Ornek.AltinKaydet();
                yoltutusYazi.text = tire.ToString() + " / " + OyunYonetimi.Ornek.max_yol_tutucukademe;
                AndroidMessage.Create("Tire Payment", "Payment was made.");
                AudioSource.PlayClipAtPoint(Ses, transform.position);

                
                TireDugmeFiyat = TireDugmeFiyat + 100;
            }
            else
            {
                AndroidMessage.Create("Tire Payment", "Not Enought Coins.");
            }
        }

        // The jeep branch follows the same steps but leaves JeepDugmeFiyat unchanged after paying.
        if (tur == "jeep")
        {
            if (OyunYonetimi.Ornek.Altin >= JeepDugmeFiyat)
            {

                jeepkademe_tutucu = arac.GetComponent<AracHareket>().aracAdi.ToString() + OyunYonetimi.Ornek.jeep_tutucu_ek;
                int jeep = PlayerPrefs.GetInt(jeepkademe_tutucu);
                jeep = jeep + 1;

                if (jeep == OyunYonetimi.Ornek.max_jeep_tutucukademe)
                {
                    JeepDugme.SetActive(false);
                }

                PlayerPrefs.SetInt(jeepkademe_tutucu, jeep);
                jeepkademe = jeep;

                OyunYonetimi.Ornek.AltinAzalt(JeepDugmeFiyat);
                OyunYonetimi.Ornek.AltinKaydet();
                jeepYazi.text = jeep.ToString() + " / " + OyunYonetimi.Ornek.max_jeep_tutucukademe;
                AndroidMessage.Create("4x4 Payment", "Payment was made.");
                AudioSource.PlayClipAtPoint(Ses, transform.position);

              
            }
            else
            {
                AndroidMessage.Create("4x4 Payment Payment", "Not Enought Coins.");
            }
        }

        // Labels are refreshed after every call, whichever branch ran.
        motorFiyatYazi.text = EngineDugmeFiyat.ToString();
        suspansiyonFiyatYazi.text = SuspansiyonDugmeFiyat.ToString();
        yoltutusFiyatYazi.text = TireDugmeFiyat.ToString();
        jeepFiyatYazi.text = JeepDugmeFiyat.ToString();

    }

    /// <summary>
    /// Searches the whole hierarchy under fromGameObject, including the object itself and inactive
    /// children. It returns the first object whose name equals withName, or null if none does.
    /// </summary>
    public static GameObject getChildGameObject(GameObject fromGameObject, string withName)
    {
        Transform[] ts = fromGameObject.transform.GetComponentsInChildren<Transform>(true);
        foreach (Transform t in ts) if (t.gameObject.name == withName) return t.gameObject;
        return null;
    }
}
