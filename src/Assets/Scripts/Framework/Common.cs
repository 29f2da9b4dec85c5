/*
 * Plays sound effects and background music from SoundTemplate entries through two AudioSource
 * objects, one for effects and one for music, each created on first use. Effects are skipped when
 * the key is unknown or sound is off in Voice. The chosen background entry is kept so
 * FlushBackground can restart or stop it when the music setting changes.
 */
using UnityEngine;

/// <summary>
/// 声音：按 SoundTemplate 的 key 播放音效和背景音乐
/// </summary>
public static class Common
{
	static AudioSource msSound;
	static AudioSource msMusic;
	static SoundTemplate msBackground;

	/// <summary>
	/// 音效打开时播放一次
	/// </summary>
	public static void PlaySoundEffect(string soundKey)
	{
		SoundTemplate config = SoundTemplate.Tem(soundKey);
		if (config == null || !Voice.GetVoice())
		{
			return;
		}
		AudioSource source = Source(ref msSound, "Sound");
		source.volume = config.Volume;
		source.PlayOneShot(new AudioClip { name = config.Name });
	}

	/// <summary>
	/// 换背景音乐，音乐打开时播放
	/// </summary>
	public static void PlayBackground(string soundKey)
	{
		msBackground = SoundTemplate.Tem(soundKey);
		FlushBackground();
	}

	/// <summary>
	/// 按音乐开关播放或停止背景音乐
	/// </summary>
	public static void FlushBackground()
	{
		// A missing entry or switched-off music stops the source; otherwise the clip is reassigned
		// and played again from the start.
		AudioSource source = Source(ref msMusic, "Music");
		if (msBackground == null || !Voice.GetMusic())
		{
			source.Stop();
			return;
		}
		source.clip = new AudioClip { name = msBackground.Name };
		source.loop = msBackground.IsLoop;
		source.volume = msBackground.Volume;
		source.Play();
	}

	/// <summary>
	/// Passing the field by ref lets one helper create either source lazily and store it in that
	/// field.
	/// </summary>
	static AudioSource Source(ref AudioSource source, string name)
	{
		if (source == null)
		{
			source = new GameObject(name).AddComponent<AudioSource>();
		}
		return source;
	}
}
