/*
 * Button handlers that pass purchases on to SatinAlmaPenceresi and ModifiyePenceresi, and grant
 * coins for watching an AdColony video.
 */
using UnityEngine;

public class Odeme : MonoBehaviour
{

    public void AracSatinAl()
    {
        SatinAlmaPenceresi.Ornek.OdemeYapildi();
    }

    public void ModifiyeSatinAl(string tur)
    {
        ModifiyePenceresi.Ornek.OdemeYapildi(tur);
    }


    public void AltinSatinAl()
    {
        // The 1000 coins are added as soon as the video is started, not when it finishes, and they
        // are not saved here with AltinKaydet.
        if(Ad_Colony.instance.HazirMi())
        {
            Ad_Colony.instance.PlayAVideo();
            OyunYonetimi.Ornek.AltinEkle(1000);
            AndroidMessage.Create("Congratulations", "You earn 1000 coins");
        }
        else { AndroidMessage.Create("Sorry", "There are no videos yet ready."); }

    }

    public static GameObject getChildGameObject(GameObject fromGameObject, string withName)
    {
        Transform[] ts = fromGameObject.transform.GetComponentsInChildren<Transform>(true);
        foreach (Transform t in ts) if (t.gameObject.name == withName) return t.gameObject;
        return null;
    }
}
