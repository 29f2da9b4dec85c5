// Stand-in for the rewarded-video ad service: it has a video ready and plays it to the end, unless the setting
// ARCADE_NO_VIDEO (or the example's --no-video) says that none is ready. It shows nothing.
using System;

public static class RewardVideoService
{
	public static bool IsReady = Environment.GetEnvironmentVariable("ARCADE_NO_VIDEO") == null;

	/// <summary>
	/// Plays a video; answers whether it was watched to the end.
	/// </summary>
	public static void Play(string placement, Action<bool> onEnd)
	{
		UnityEngine.Debug.Log("Video " + placement + (IsReady ? " played" : " not ready"));
		onEnd(IsReady);
	}
}
