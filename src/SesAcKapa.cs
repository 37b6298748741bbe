/*
 * Toggles a 0/1 sound setting in PlayerPrefs and swaps this button's sprite to match. AcKapa
 * toggles the music key and DigerAcKapa the other sound key. Awake reads only the music key, so a
 * button wired to DigerAcKapa starts by showing the music state.
 */
using UnityEngine;
using UnityEngine.UI;

public class SesAcKapa : MonoBehaviour 
{
    public Sprite sesAcik;
    public Sprite sesKapali;
    private Image Dugme;

    void Awake()
    {
        Dugme = GetComponent<Image>();
        // A key that was never saved reads as 0, so the button starts in the off state.
        if (PlayerPrefs.GetInt(OyunYonetimi.Ornek.oyunmuziksestutucu) == 0)
        {
            Dugme.sprite = sesKapali;
        }
        else
        {
            Dugme.sprite = sesAcik;
        }
    }

    public void AcKapa()
    {
        // Any stored value other than 1, including a missing key, counts as off, so the toggle
        // sets it to 1.
        if (PlayerPrefs.GetInt(OyunYonetimi.Ornek.oyunmuziksestutucu) == 1)
        {
            Dugme.sprite = sesKapali;
            PlayerPrefs.SetInt(OyunYonetimi.Ornek.oyunmuziksestutucu, 0);
        }
        else
        {
            Dugme.sprite = sesAcik;
            PlayerPrefs.SetInt(OyunYonetimi.Ornek.oyunmuziksestutucu, 1);
        }
    }

    public void DigerAcKapa()
    {
        if (PlayerPrefs.GetInt(OyunYonetimi.Ornek.seslersestutucu) == 1)
        {
            Dugme.sprite = sesKapali;
            PlayerPrefs.SetInt(OyunYonetimi.Ornek.seslersestutucu, 0);
        }
        else
        {
            Dugme.sprite = sesAcik;
            PlayerPrefs.SetInt(OyunYonetimi.Ornek.seslersestutucu, 1);
        }
    }
}
