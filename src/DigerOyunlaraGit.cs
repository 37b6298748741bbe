/*
 * Opens fixed store pages in the browser. The static Ornek accessor creates an instance on first
 * use when none exists.
 */
using UnityEngine;

public class DigerOyunlaraGit : MonoBehaviour
{
	private static DigerOyunlaraGit _instance;

	public static string GenelAdres="https://play.google.com/store/apps/developer?id=Northwind+Studio";
	public static string OzelAdres="https://play.google.com/store/apps/details?id=com.northwindstudio.sportscarforkids";

	public static DigerOyunlaraGit Ornek
	{
		get{ return _instance ?? (_instance=new DigerOyunlaraGit()); }
	}

	public void GenelAdreseGit()
	{
		Application.OpenURL(GenelAdres);
	}

	public void OzelAdreseGit()
	{
		Application.OpenURL(OzelAdres);
	}
}
