/*
 * Mirrors one string onto a title and its shadow TextMesh. The static text finds the first
 * SA_StatusBar in the scene and reads or writes it, doing nothing when none exists.
 */
using UnityEngine;

public class SA_StatusBar : MonoBehaviour {

	public TextMesh title;
	public TextMesh shadow;

	public void SetText(string text) {
		title.text = text;
		shadow.text = text;
	}

	static public string text {
		get {
			SA_StatusBar status = GameObject.FindObjectOfType<SA_StatusBar>();
			if (status == null) {
				return string.Empty;
			}
			return status.title.text;
		}
		set {
			SA_StatusBar status = GameObject.FindObjectOfType<SA_StatusBar>();
			if (status == null) {
				return;
			}
			status.SetText(value);
		}
	}

}
