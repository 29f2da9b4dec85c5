using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using QFramework;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test runs a fresh scene with a fresh save folder, and fails when the game logged an error.
/// </summary>
public abstract class GameTest : IDisposable
{
	/// <summary>
	/// A new folder per test, so no test reads another's save.
	/// </summary>
	protected readonly string SaveFolder = Path.Combine(Path.GetTempPath(), "arcade-test-" + Guid.NewGuid().ToString("N"));

	protected GameTest()
	{
		PlayerPrefs.SaveFolder = SaveFolder;
		Restart();
	}

	/// <summary>
	/// Ends the scene and the game's static state, as a closed app does; the save folder stays.
	/// </summary>
	protected void Restart()
	{
		EngineHost.Reset();
		Assembly game = typeof(GameGate).Assembly;
		((IDictionary)typeof(EventMgr).GetField("msHandlers", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
		typeof(Localization).GetField("OnLocalize", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		// Clearing _instance on each BaseSingleton<> subclass makes the next access build a new
		// one, as on a fresh launch.
		foreach (Type type in game.GetTypes().Where(t => t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(BaseSingleton<>)))
		{
			type.BaseType.GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		}
		// Tests change these flags, so each test starts from these values.
		GameGate.isDebug = false;
		AbTest.Group = "A";
		RewardVideoService.IsReady = true;
		BillingService.Paid = false;
	}

	/// <summary>
	/// Starts the game as the host does: GameGate in the scene, then one frame.
	/// </summary>
	protected void StartGame()
	{
		new GameObject("GameGate").AddComponent<GameGate>();
		// One frame lets the new GameGate run its start-up.
		EngineHost.Frame();
	}

	/// <summary>
	/// Starts a new player's game and takes the guide's first steps, as a player does: step 1 (the initial fund,
	/// after which time runs) and step 2 (a second carrier).
	/// </summary>
	protected void StartPlaying()
	{
		StartGame();
		Tap("UIGameGuidePanel/BtnNext");
		EngineHost.Run(0.2f);
		Tap("UIMainPanel/BtnAddQuantity");
		Assert.Null(UIMgr.GetPanel<UIGameGuidePanel>());
	}

	/// <summary>
	/// Lets game time pass until done, ten minutes at most.
	/// </summary>
	protected static void RunUntil(Func<bool> done)
	{
		// At 30 frames a second, 30 * 600 frames is ten minutes.
		for (int i = 0; i < 30 * 600 && !done(); i++)
		{
			EngineHost.Frame();
		}
		Assert.True(done());
	}

	protected static bool Shown(string path) => Node(path).gameObject.activeInHierarchy;

	protected static Transform Node(string path)
	{
		Transform node = UIMgr.Root.transform.Find(path);
		Assert.True(node != null, "no node " + path);
		return node;
	}

	protected static void Tap(string path)
	{
		Button button = Node(path).GetComponent<Button>();
		// A hidden button fails the test, since a player could not tap it.
		Assert.True(button.gameObject.activeInHierarchy, path + " is not shown");
		button.onClick.Invoke();
		// The frame after the click lets whatever it opened come up.
		EngineHost.Frame();
	}

	protected static string TextOf(string path)
	{
		return Node(path).GetComponent<Text>().text;
	}

	public void Dispose()
	{
		// Errors are collected first and asserted last, so the save folder is removed even when
		// the test fails.
		string[] errors = UnityEngine.Debug.Lines.Where(l => l.StartsWith("Error:")).ToArray();
		EngineHost.Reset();
		try
		{
			// A test that never saved made no folder.
			Directory.Delete(SaveFolder, true);
		}
		catch (DirectoryNotFoundException)
		{
		}
		Assert.Empty(errors);
	}
}
