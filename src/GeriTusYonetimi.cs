/*
 * Handles the Escape key during play when neither game over nor level complete is set. It either
 * goes back to the scene named in OncekiSahne, showing a full-screen ad and the loading image
 * first, or, when OncekiSahne is "Cikis", opens an exit dialog that chains into a rate-us popup
 * before quitting.
 */
using UnityEngine;
using UnityEngine.UI;

public class GeriTusYonetimi : MonoBehaviour {

    public Image loadingyazi;
    public string OncekiSahne;

    void Awake()
    {
        loadingyazi.enabled = false;
    }

    void Update ()
        {
            // GetKeyUp fires once per release, so one press triggers one navigation.
            if (Input.GetKeyUp(KeyCode.Escape) && OyunYonetimi.Ornek.gameover==false && OyunYonetimi.Ornek.bolumtamam == false)
            {
                if (OncekiSahne == "Cikis") { Cikis(); } else
                {
                    Start_App.Instance.TamEkranReklamGoster();
                    loadingyazi.enabled = true;
                    SahneYukleyici.Ornek.SahneGeriYukle(OncekiSahne);
                }
               
            }

        }

    public void Cikis()
    {
        exit();
    }

    void exit()
    {
        AndroidDialog dialog = AndroidDialog.Create("Are You Sure", "Do you want to exit?");
        dialog.OnComplete += OnDialogClose;
    }

    /// <summary>
    /// Choosing NO closes the dialog and play continues.
    /// </summary>
    public void OnDialogClose(AndroidDialogResult result)
    {
        switch (result)
        {
            case AndroidDialogResult.YES:
                AndroidRateUsPopUp popUp = AndroidRateUsPopUp.Create("Rate Us", "If you enjoy, please take a moment to rate it. Thanks.", DigerOyunlaraGit.OzelAdres);
                popUp.OnComplete += OnRatePopUpClose;
                
                break;
            case AndroidDialogResult.NO:
                break;
        }
    }

    /// <summary>
    /// Every outcome of the rate popup quits the app; only RATED opens the store rating page first.
    /// </summary>
    public void OnRatePopUpClose(AndroidDialogResult result)
    {
        switch (result)
        {
            case AndroidDialogResult.RATED:
                AndroidNativeUtility.OpenAppRatingPage(DigerOyunlaraGit.OzelAdres);
                Application.Quit();
                break;
            case AndroidDialogResult.REMIND:
                Application.Quit();
                break;
            case AndroidDialogResult.DECLINED:
                Application.Quit();
                break;
        }
    }
}
