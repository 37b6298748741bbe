/*
 * Writes the current gold total into the attached Text every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class PuanGoster : MonoBehaviour
{
    void Update()
    {
        gameObject.GetComponent<Text>().text = OyunYonetimi.Ornek.Altin.ToString();
    }

}
