using UnityEngine;

/// <summary>
/// A text shown on screen in a named style, moved each frame by its positioner until it is done.
/// </summary>
public class FloatingText : MonoBehaviour
{
	IFloatingTextPositinoer positioner;

	public static void Show(string text, string style, IFloatingTextPositinoer positioner)
	{
		GameObject yazi = new GameObject(style);
		yazi.AddComponent<TextMesh>().text = text;
		yazi.AddComponent<FloatingText>().positioner = positioner;
	}

	void Update()
	{
		Vector2 konum = Vector2.zero;
		if (!positioner.GetPosition(ref konum))
		{
			Destroy(gameObject);
			return;
		}
		// Screen pixels become a point in front of the camera, so the text stays put on screen.
		transform.position = Camera.main.ScreenToWorldPoint(new Vector3(konum.x, konum.y, -Camera.main.transform.position.z));
	}
}
