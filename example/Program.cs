// The host's part: puts GameGate in the scene, runs the engine stand-in's frames, and reads a player's commands.
using System;
using System.Globalization;
using QFramework;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	/// <summary>
	/// Flags are applied before GameGate is created, so the save folder, debug mode, test group and
	/// video readiness are set before startup. --save and --ab take the next argument and are
	/// ignored when nothing follows them.
	/// </summary>
	static void Main(string[] args)
	{
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--save" && i + 1 < args.Length)
			{
				PlayerPrefs.SaveFolder = args[++i];
			}
			else if (args[i] == "--debug")
			{
				GameGate.isDebug = true;
			}
			else if (args[i] == "--ab" && i + 1 < args.Length)
			{
				AbTest.Group = args[++i];
			}
			else if (args[i] == "--no-video")
			{
				RewardVideoService.IsReady = false;
			}
		}
		new GameObject("GameGate").AddComponent<GameGate>();
		EngineHost.Frame();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// Splitting into at most two parts keeps spaces inside a path, so "tap a/b c" gives
			// the command "tap" and the path "a/b c". A blank line yields no words and falls to
			// the empty case.
			string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
			string arg = words.Length > 1 ? words[1].Trim() : string.Empty;
			switch (words.Length > 0 ? words[0] : string.Empty)
			{
				case "":
					break;
				case "tap":
					Tap(arg);
					break;
				case "wait":
					float seconds;
					// Invariant culture makes "0.5" parse the same under any system locale.
					if (float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
					{
						EngineHost.Run(seconds);
					}
					else
					{
						Console.WriteLine("wait needs a number of seconds");
					}
					break;
				case "show":
					Show(arg);
					break;
				case "quit":
					EngineHost.Quit();
					return;
				default:
					Console.WriteLine("unknown command: " + words[0] + " (tap PATH, wait SECONDS, show PATH, quit)");
					break;
			}
		}
		// Reached when input ends without a quit command, so the host is shut down either way.
		EngineHost.Quit();
	}

	/// <summary>
	/// Taps only a Button found under the UI root whose object is active in the hierarchy. An
	/// exception from a click handler is printed instead of ending the command loop, and one more
	/// frame is run after the tap.
	/// </summary>
	static void Tap(string path)
	{
		Transform node = UIMgr.Root.transform.Find(path);
		Button button = node == null ? null : node.GetComponent<Button>();
		if (button == null || !button.gameObject.activeInHierarchy)
		{
			Console.WriteLine("no button shown at " + path);
			return;
		}
		try
		{
			button.onClick.Invoke();
		}
		catch (Exception e)
		{
			Console.WriteLine("error: " + e);
		}
		EngineHost.Frame();
	}

	static void Show(string path)
	{
		// An empty path lists from the UI root itself.
		Transform node = path.Length == 0 ? UIMgr.Root.transform : UIMgr.Root.transform.Find(path);
		if (node == null || !node.gameObject.activeInHierarchy)
		{
			Console.WriteLine("nothing shown at " + path);
			return;
		}
		Print(node, path);
	}

	/// <summary>
	/// Writes one line per node with its text (newlines escaped so it stays on one line), sprite
	/// name and slider value, then recurses into children whose own active flag is set. Child paths
	/// are joined with "/" so they can be passed back to tap or show.
	/// </summary>
	static void Print(Transform node, string path)
	{
		string line = path;
		Text text = node.GetComponent<Text>();
		Image image = node.GetComponent<Image>();
		Slider slider = node.GetComponent<Slider>();
		if (text != null && text.text.Length > 0)
		{
			line += "  \"" + text.text.Replace("\n", "\\n") + "\"";
		}
		if (image != null && image.sprite != null)
		{
			line += "  [" + image.sprite.name + "]";
		}
		if (slider != null)
		{
			line += "  (" + slider.value.ToString("0.00", CultureInfo.InvariantCulture) + ")";
		}
		Console.WriteLine(line);
		for (int i = 0; i < node.childCount; i++)
		{
			Transform child = node.GetChild(i);
			if (child.gameObject.activeSelf)
			{
				Print(child, (path.Length > 0 ? path + "/" : string.Empty) + child.name);
			}
		}
	}
}
