/*
 * Unity helpers: set the active state only when it changes, and replace just the local y by
 * assigning back a rebuilt Vector3.
 */
using UnityEngine;

public static class GameObjectExtensions
{
	/// <summary>
	/// 状态相同时不再设置
	/// </summary>
	public static void SetActiveOptimize(this GameObject go, bool active)
	{
		if (go.activeSelf != active)
		{
			go.SetActive(active);
		}
	}

	public static void LocalPositionY(this Transform t, float y)
	{
		Vector3 pos = t.localPosition;
		t.localPosition = new Vector3(pos.x, y, pos.z);
	}
}
