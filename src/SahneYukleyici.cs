/*
 * Loads scenes by name and first resets Time.timeScale to 1, because the static time scale
 * otherwise carries a paused state into the new scene. SahneYukle also enables the loading image.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;


public class SahneYukleyici : MonoBehaviour
{
    public Image loadingyazi;
    public static int _mankenno { get; set; }
    public static SahneYukleyici Ornek { get; set; }
    void Awake()
    {
        Ornek = this;
        loadingyazi.enabled = false;
        
    }
    public void SahneYukle(string Sahne)
    {
        Time.timeScale = 1;
        loadingyazi.enabled = true;
        Application.LoadLevel(Sahne);
    }
    public void SahneGeriYukle(string Sahne)
    {
        Time.timeScale = 1;
        Application.LoadLevel(Sahne);
    }
    
}
