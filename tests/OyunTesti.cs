using System;
using System.IO;
using System.Reflection;
using UnityEngine;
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
}
