using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Sets back what lasts between tests: the saved settings, OyunYonetimi.Ornek and the time
/// scale; catches what the game prints.
/// </summary>
public abstract class OyunTesti
{
	protected readonly StringWriter cikti = new StringWriter();

	protected OyunTesti()
	{
		string dosya = Path.Combine(Path.GetTempPath(), "OyunTestleri-PlayerPrefs.txt");
		Environment.SetEnvironmentVariable("PLAYERPREFS", dosya);
		File.Delete(dosya);
		typeof(OyunYonetimi).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		Time.timeScale = 1;
		Console.SetOut(cikti);
	}

	/// <summary>
	/// Starts the game and runs the commands as a player types them.
	/// </summary>
	protected static void Basla(params string[] komutlar)
	{
		Oyna.Basla();
		Yap(komutlar);
	}

	protected static void Yap(params string[] komutlar)
	{
		foreach (string komut in komutlar) Oyna.Komut(komut);
	}

	/// <summary>
	/// From the menu with the first vehicle to level n, through the countdown, on the road.
	/// </summary>
	protected static void Bolume(int no)
	{
		Basla("click Play SahneYukleyici.SahneYukle AracSecim", "click Sec AracDegistir.AracSec",
			"click Drive SahneYukleyici.SahneYukle BolumSecim", "click Bolum" + no + " BolumYukleyici.BolumYukle", "frames 140", "ground");
	}

	protected static T Bilesen<T>(string ad)
	{
		return Oyna.Bul(ad).GetComponent<T>();
	}

	protected static string Yazi(string ad)
	{
		return Bilesen<Text>(ad).text;
	}

	protected static string Resim(string ad)
	{
		return Bilesen<Image>(ad).sprite.name;
	}

	protected static bool Gorunur(string ad)
	{
		return Sahne.Nesneler.Exists(n => n.name == ad && n.activeInHierarchy);
	}

	/// <summary>
	/// How many times the game printed the text.
	/// </summary>
	protected int Kac(string yazi)
	{
		return cikti.ToString().Split(yazi).Length - 1;
	}

	protected static int Kayit(string anahtar)
	{
		return PlayerPrefs.GetInt(anahtar);
	}
}
