/*
 * Shows the gold total as a full sentence in the attached Text, refreshed each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class PuanGoster2 : MonoBehaviour
{
    void Update()
    {
        gameObject.GetComponent<Text>().text = "You Have "+OyunYonetimi.Ornek.Altin.ToString()+" coins";
    }

}
