using UnityEngine;

public class BannerGizleScript : MonoBehaviour {


	// Use this for initialization
	void Start () {
        // Same dependency on Admob.Instance as BannerGetir.
        Admob.Instance.BannerGizle();    
	}
}
