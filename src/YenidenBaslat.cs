/*
 * Resets game state through OyunYonetimi.Ornek, then reloads the current scene.
 */
using UnityEngine;

public class YenidenBaslat : MonoBehaviour
{
    public void ReStart()
    {
        OyunYonetimi.Ornek.Reset();

        Application.LoadLevel(Application.loadedLevelName);
    }
}
