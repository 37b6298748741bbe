/*
 * Holds the shared game state that other scripts reach through Ornek: the active level and
 * vehicle, status flags, PlayerPrefs key names, upgrade maximums and the gold total.
 */
using UnityEngine;

public class OyunYonetimi : MonoBehaviour
{
    private static OyunYonetimi _instance;
    /// <summary>
    /// C# runs the field initializers before this body, so the key strings are already set here.
    /// The body seeds missing PlayerPrefs defaults of 0 gold, level 1, and music and sounds on,
    /// then loads the saved gold.
    /// </summary>
    private OyunYonetimi()
    {
        if(!PlayerPrefs.HasKey(toplamaltintutucu))
        {
            PlayerPrefs.SetInt(toplamaltintutucu , 0);
        }

        Altin = PlayerPrefs.GetInt(toplamaltintutucu);

        if (!PlayerPrefs.HasKey(bolumtutucu))
        {
            PlayerPrefs.SetInt(bolumtutucu, 1);
        }

        if (!PlayerPrefs.HasKey(oyunmuziksestutucu))
        {
            PlayerPrefs.SetInt(oyunmuziksestutucu, 1);
        }

        if (!PlayerPrefs.HasKey(seslersestutucu))
        {
            PlayerPrefs.SetInt(seslersestutucu, 1);
        }
    }

    /// <summary>
    /// Creates the instance with new on first access rather than adding it to a GameObject, and
    /// reuses it afterwards.
    /// </summary>
    public static OyunYonetimi Ornek { get { return _instance ?? (_instance = new OyunYonetimi()); } }

    public int aktifbolum = 0;
    public int aktifaracno = 0;
    public GameObject aktifarac = null;

    public string bolumtutucu = "_bolumnotutucu";
    public string isim_tutucu_ek = "_araci";
    public string aktif_tutucu_ek = "_aktifmi";
    public string ivme_tutucu_ek = "_ivmekademe";
    public string suspansiyon_tutucu_ek = "_suspansiyonkademe";
    public string yol_tutucu_ek = "_yoltutuskademe";
    public string jeep_tutucu_ek = "_jeepkademe";
    public string oyunmuziksestutucu = "oyunmuziksestutucu";
    public string seslersestutucu = "seslersestutucu";
    public string toplamaltintutucu = "_toplamaltin";

    public int toplambolumadet = 50;

    public bool oyunbasladi = false;
    public bool pause = false;
    public bool gameover = false;
    public bool bolumtamam  = false;
    public bool ayarlar = false;

    public int max_ivmekademe = 10;
    public int max_suspansiyonkademe = 10;
    public int max_yol_tutucukademe = 10;
    public int max_jeep_tutucukademe = 2;

    /// <summary>
    /// Changed only through AltinEkle and AltinAzalt; it stays in memory until AltinKaydet writes
    /// it to PlayerPrefs.
    /// </summary>
    public int Altin { get; private set; }

    
	public void Reset () {

        oyunbasladi = false;
        pause = false;
        gameover = false;
        bolumtamam = false;
        ayarlar = false;

        // Puts time back to normal speed along with the cleared flags.
        Time.timeScale = 1;

    }

    public void AltinEkle(int altin)
    {
        Altin += altin;
    }

    public void AltinAzalt(int altin)
    {
        Altin -= altin;
    }

    public void AltinKaydet()
    {
        PlayerPrefs.SetInt(toplamaltintutucu, Altin);
    }
}
