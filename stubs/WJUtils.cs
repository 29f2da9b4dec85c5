// Stand-in for the device utilities (WJUtils): this machine has no notch, and OpenURL prints the address and opens nothing.
using System;

public static class WJUtils
{
	/// <summary>
	/// Whether the screen has a notch (iPhone X series): never here.
	/// </summary>
	public static bool IsIphoneXSeries()
	{
		return false;
	}

	/// <summary>
	/// Prints the address (and logs it); no browser is opened.
	/// </summary>
	public static void OpenURL(string url, bool b)
	{
		UnityEngine.Debug.Log("OpenURL " + url);
		Console.WriteLine("OpenURL " + url);
	}
}
