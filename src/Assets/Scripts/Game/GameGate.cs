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
	}

	void OnApplicationQuit()
	{
		UserDataManager.instance.LastLeaveDate = DateTime.Now;
		UserDataManager.instance.SaveUserData();
	}
}
