/*
 * Gives this renderer its own material copy on Awake, so setting texture changes only this
 * object's mainTexture.
 */
using UnityEngine;

public class SA_Texture : MonoBehaviour
{

    void Awake()
    {
        GetComponent<Renderer>().material = new Material(GetComponent<Renderer>().material);

    }

    public Texture texture
    {

        set {
            GetComponent<Renderer>().material.mainTexture = value;
        }

        get {
            return GetComponent<Renderer>().material.mainTexture;
        }
    }
}
