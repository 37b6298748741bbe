using UnityEngine;

/// <summary>
/// Centres floating text across the screen and raises it from the middle by _speed screen heights
/// a second; it is done once _textPosition reaches 1.
/// </summary>
public class CentredTextPositinoer : IFloatingTextPositinoer
{
	private readonly float _speed;
	private float _textPosition;

	public CentredTextPositinoer(float speed)
	{
		_speed = speed;
	}

	public bool GetPosition(ref Vector2 position)
	{
		_textPosition += _speed * Time.deltaTime;
		position = new Vector2(Screen.width / 2f, Screen.height * (0.5f + _textPosition));
		return _textPosition < 1;
	}
}
