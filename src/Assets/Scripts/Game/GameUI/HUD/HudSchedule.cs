/*
 * Fills a progress bar over a 3D target from 0 to 1 across the given time, projecting its position
 * as HudNumber does, then hides itself through End. Begin resets and shows it. A time of zero or
 * less fills the bar at once and ends on the next Update.
 */
using System;
using QFramework;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 台车头顶的进度条：跟着台车，在一趟的时间里填满后隐藏
/// </summary>
public class HudSchedule : MonoBehaviour
{
	float m_time;
	float m_passTime;
	Transform m_target;

	public void Begin(float time, Transform trs)
	{
		m_time = time;
		m_passTime = 0;
		m_target = trs;
		GetComponent<Image>().fillAmount = 0;
		gameObject.SetActive(true);
	}

	public void End()
	{
		m_target = null;
		gameObject.SetActive(false);
	}

	void Update()
	{
		if (m_target == null)
		{
			return;
		}
		m_passTime += Time.deltaTime;
		transform.position = UIMgr.Camera.ScreenToWorldPoint(Camera.main.WorldToScreenPoint(m_target.position));
		GetComponent<Image>().fillAmount = m_time > 0 ? Math.Min(m_passTime / m_time, 1f) : 1f;
		if (m_passTime >= m_time)
		{
			End();
		}
	}
}
