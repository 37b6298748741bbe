using UnityEngine;

/// <summary>
/// Holds a speed and a text position for floating text; the position is never set here.
/// </summary>
public class CentredTextPositinoer : IFloatingTextPositinoer
{
	private readonly float _speed;
	private float _textPosition;

	public CentredTextPositinoer(float speed)
	{
		_speed = speed;
	}
}
