/*
 * Button handlers that each show an interstitial: Back and Resume use the Start_App singleton, and
 * Restart and Next Level use Admob.
 */
using UnityEngine;

public class ReklamYonetimi : MonoBehaviour 
{
    public void BackDugmesineBasildi() {
        Start_App.Instance.TamEkranReklamGoster();
    }
    public void ResumeDugmesineBasildi() {
        Start_App.Instance.TamEkranReklamGoster();
    }
    public void RestartDugmesineBasildi() {
        Admob.Instance.TamEkranReklamGoster();
    }
    public void NextLevelDugmesineBasildi() {
        Admob.Instance.TamEkranReklamGoster();
    }
}
