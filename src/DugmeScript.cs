using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Swaps a button's image between its normal and pressed sprites.
/// </summary>
public class DugmeScript : MonoBehaviour 
{
	public Sprite normal;
	public Sprite basili;
	Image Dugme;

	/// <summary>
	/// Normal and Basili rely on Dugme, which is set here in Start.
	/// </summary>
	void Start () 
	{
		Dugme=GetComponent<Image>();
	}
	
	public void Normal()
	{
		Dugme.sprite=normal;
	}

	public void Basili()
	{
		Dugme.sprite=basili;
	}
}
