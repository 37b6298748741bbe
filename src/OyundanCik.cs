/*
 * Asks the player to confirm leaving. On YES it shows a rate-us popup and quits after any answer
 * to it, opening the store rating page first when the answer is RATED. Ornek exposes the latest
 * instance.
 */
using UnityEngine;

public class OyundanCik : MonoBehaviour
{
    public static OyundanCik Ornek { get; set; }

    void Awake()
    {
        Ornek = this;
    }

    /// <summary>
    /// Public entry point for buttons; it only forwards to exit.
    /// </summary>
    public void Cikis()
    {
        exit();
    }

    void exit()
    {
        AndroidDialog dialog = AndroidDialog.Create("Are You Sure", "Do you want to exit?");
        dialog.OnComplete += OnDialogClose;
    }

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
    /// REMIND and DECLINED quit at once; none of the three cases keeps the app running.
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
