using UnityEngine;

public class Start_App : MonoBehaviour
{
    public static Start_App Instance { get; private set; } //dışarıdan erişilebilmesi ve reklamın sahneden sahneye aktarılabilmesi için

    void Awake()
    {
        Instance = this; //dışarıdan erişilebilmesi ve reklamın sahneden sahneye aktarılabilmesi için
        // Loads in Awake so an ad may be ready when the first scene button is pressed.
        TamEkranReklamYukle(); //reklamı hazırlıyoruz
    }

	public void TamEkranReklamYukle () 
    {
        StartApp.StartAppWrapper.loadAd();
	}

    public void TamEkranReklamGoster() //dışarıdan tüm sahnelerden erişilebilir
    {
        // Shows first, then asks for the next ad so later calls have something to show.
        StartApp.StartAppWrapper.showAd();
        TamEkranReklamYukle(); //tekrar yüklüyoruz
    }
}
