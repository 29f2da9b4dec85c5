/*
 * Keeps a UI element over a 3D target by projecting it through the main camera and back through
 * the UI camera each frame, rising linearly, so after 0.5 s it is 0.5 units up. After FloatTime it
 * drops the target and hides itself.
 */
using System;
using QFramework;
using UnityEngine;

/// <summary>
/// 台车头顶飘起的收益数字，飘完后隐藏
/// </summary>
public class HudNumber : MonoBehaviour
{
	const float FloatTime = 1f;
	const float FloatHeight = 1f;

	float m_passTime;
	Transform m_target;
	Vector3 m_offset;

	public void Init(Transform trs, Vector3 pos)
	{
		m_target = trs;
		m_offset = pos;
		m_passTime = 0;
	}

	void Update()
	{
		if (m_target == null)
		{
			return;
		}
		m_passTime += Time.deltaTime;
		Vector3 rise = new Vector3(0, FloatHeight * m_passTime / FloatTime, 0);
		transform.position = UIMgr.Camera.ScreenToWorldPoint(Camera.main.WorldToScreenPoint(m_target.position + m_offset + rise));
		if (m_passTime >= FloatTime)
		{
			m_target = null;
			gameObject.SetActive(false);
		}
	}
}
