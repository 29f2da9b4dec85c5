/*
 * Loads saved user data before tasks, the main line and the base panels are set up. A stored leave
 * time opens the offline reward panel. Otherwise the guide may open with time scale zero, which
 * halts everything driven by scaled time. Quitting records the leave time, then saves.
 */
using System;
using QFramework;
using UnityEngine;

/// <summary>
/// 游戏入口：场景里的启动物体
/// </summary>
public class GameGate : MonoBehaviour
{
	public static bool isDebug = false;

	void Start()
	{
		UserDataManager.instance.LoadUserData();
		TaskManager.instance.Init();
		new GameObject("MainLine").AddComponent<MainLine>();
		UIMgr.OpenPanel<UIHudPanel>(UILevel.Bg);
		UIMgr.OpenPanel<UIMainPanel>(UILevel.Bg);
		UIMgr.OpenPanel<UITopSubPanel>(UILevel.Bg);
		if (UserDataManager.instance.LastLeaveDate != DateTime.MinValue)
		{
			UIMgr.OpenPanel<UIOfflineRewardPanel>();
		}
		else if (UserDataManager.instance.IsOpenGuide)
		{
			Time.timeScale = 0;
			UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, new UIGameGuidePanelData { guideKey = 1, isShowNextBtn = true });
		}
		GameObject egg = new GameObject("Egg");
		egg.tag = "egg";
		egg.AddComponent<Animator>();
	}

	void OnApplicationQuit()
	{
		UserDataManager.instance.LastLeaveDate = DateTime.Now;
		UserDataManager.instance.SaveUserData();
	}
}
