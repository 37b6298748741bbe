using UnityEngine;

/// <summary>
/// Says each frame where a floating text stands on screen, in pixels.
/// </summary>
public interface IFloatingTextPositinoer
{
	/// <summary>
	/// Returns false once the text is done and should go.
	/// </summary>
	bool GetPosition(ref Vector2 position);
}
