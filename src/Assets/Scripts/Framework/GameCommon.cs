using System.Collections.Generic;
using UnityEngine;

public static class GameCommon
{
	/// <summary>
	/// "1,2,3" 拆成列表
	/// </summary>
	public static List<string> StringToList_comma(string s)
	{
		return new List<string>(s.Split(','));
	}

	/// <summary>
	/// 播放 UI 上的 Spine 动画（Spine 是渲染器的：这里显示节点并记下动画名）
	/// </summary>
	public static void ShowUGUISpine(RectTransform parent, string spineName, bool isLoop)
	{
		parent.gameObject.SetActive(true);
		Animator animator = parent.GetComponent<Animator>() ?? parent.gameObject.AddComponent<Animator>();
		animator.Play(spineName, 0, 0);
	}
}
