// Stand-ins for the phone's native dialogs: each prints what it shows; the answer comes from the
// start's answer command, which raises OnComplete of the dialog on screen.
using System;

public enum AndroidDialogResult
{
	YES, NO, RATED, REMIND, DECLINED
}

public class AndroidPopUp
{
	public static AndroidPopUp Ekrandaki { get; private set; }
	public event Action<AndroidDialogResult> OnComplete;

	protected AndroidPopUp(string title, string message, string answers)
	{
		Ekrandaki = this;
		Console.WriteLine("Dialog: " + title + " - " + message + " [" + answers + "]");
	}

	public void Yanitla(AndroidDialogResult result)
	{
		Ekrandaki = null;
		if (OnComplete != null) OnComplete(result);
	}
}

public class AndroidDialog : AndroidPopUp
{
	AndroidDialog(string title, string message) : base(title, message, "YES/NO")
	{
	}

	public static AndroidDialog Create(string title, string message)
	{
		return new AndroidDialog(title, message);
	}
}

public class AndroidRateUsPopUp : AndroidPopUp
{
	AndroidRateUsPopUp(string title, string message) : base(title, message, "RATED/REMIND/DECLINED")
	{
	}

	public static AndroidRateUsPopUp Create(string title, string message, string url)
	{
		// The url is ignored and no native popup appears, unlike the plugin's; the answer arrives
		// only when Yanitla is called.
		return new AndroidRateUsPopUp(title, message);
	}
}

public static class AndroidMessage
{
	public static void Create(string title, string message)
	{
		Console.WriteLine("Message: " + title + " - " + message);
	}
}

public static class AndroidNativeUtility
{
	public static void OpenAppRatingPage(string url)
	{
		Console.WriteLine("Rating page: " + url);
	}
}
