/*
 * Stores the music and sound switches as 1 or 0 in PlayerPrefs and saves at once. A missing key
 * reads as on, and any other value reads as off. Changing music refreshes the background track at
 * once.
 */
using UnityEngine;

/// <summary>
/// 音乐、音效开关，存在 PlayerPrefs
/// </summary>
public static class Voice
{
	const string VoiceKey = "Voice";
	const string MusicKey = "Music";

	/// <summary>
	/// 音效是否打开
	/// </summary>
	public static bool GetVoice()
	{
		return PlayerPrefs.GetInt(VoiceKey, 1) == 1;
	}

	/// <summary>
	/// 音乐是否打开
	/// </summary>
	public static bool GetMusic()
	{
		return PlayerPrefs.GetInt(MusicKey, 1) == 1;
	}

	public static void SetVoice(bool on)
	{
		PlayerPrefs.SetInt(VoiceKey, on ? 1 : 0);
		PlayerPrefs.Save();
	}

	/// <summary>
	/// 开关音乐，并立即停止或恢复背景音乐
	/// </summary>
	public static void SetMusic(bool on)
	{
		PlayerPrefs.SetInt(MusicKey, on ? 1 : 0);
		PlayerPrefs.Save();
		Common.FlushBackground();
	}
}
