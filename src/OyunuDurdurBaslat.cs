using UnityEngine;

public class OyunuDurdurBaslat : MonoBehaviour
{
    public static OyunuDurdurBaslat Instance { get; private set; }

    public void Awake()
    {
        Instance = this;
    }

    public void OyunuDurdur()
    {
        if (OyunYonetimi.Ornek.pause == false)
        {
            BolumYonetimi.Ornek.Durdur();
        }
        else
        {
            BolumYonetimi.Ornek.Baslat();
        }
    }

    public void Ayarlar()
    {
        if (OyunYonetimi.Ornek.ayarlar == false)
        {
            BolumYonetimi.Ornek.AyarlarAc();
        }
        else
        {
            BolumYonetimi.Ornek.AyarlarKapat();
        }
        
    }

    /// <summary>
    /// On the last level (50 of 50) nothing happens; otherwise the next level is stored and the
    /// "Bolum" scene is reloaded.
    /// </summary>
    public void SonrakiBolumeGit()
    {
        int index = OyunYonetimi.Ornek.aktifbolum;
        index++;

        if (index <= OyunYonetimi.Ornek.toplambolumadet)
        {
            OyunYonetimi.Ornek.aktifbolum = index;
            Application.LoadLevel("Bolum");
        }
    }
}
