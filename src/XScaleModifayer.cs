/*
 * Rescales the object so the width from PreviewScreenUtil.getObjectBounds becomes XMaxSize percent
 * of the screen width. This runs on Awake and, unless calulateStartOnly, on every physics step.
 */
using UnityEngine;

public class XScaleModifayer : MonoBehaviour {

	public bool scaleDownOnly = false;
	public bool calulateStartOnly = false;
	public float XMaxSize = 10;

	// Use this for initialization
	void Awake () {
	
		Calculate ();

	}
	
	void FixedUpdate () {

		if(!calulateStartOnly)
			Calculate ();

	}

	public void Calculate() {
	 
		Rect bounds = PreviewScreenUtil.getObjectBounds(gameObject);

		
		float newXBounds = (Screen.width/100f) * XMaxSize;

		if(bounds.width < newXBounds  && scaleDownOnly == true) {
			return;
		}
		
		// E.g. an 800 px screen with XMaxSize 10 targets 80; bounds 160 wide halve the scale, and
		// with scaleDownOnly narrower bounds are left alone.
		float newX = (newXBounds/bounds.width);
		
		transform.localScale *= newX;

	}
}
