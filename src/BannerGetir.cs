using UnityEngine;

public class BannerGetir : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Needs an Admob object already awake in this or an earlier scene, otherwise Instance is
        // null.
        Admob.Instance.BannerGoster();
	}

}
