/*
 * Runs named callbacks from one MonoBehaviour created on first use, whose Update counts each timer
 * down by scaled or unscaled frame time. A timer fires when its remaining time reaches zero, at
 * most once per frame. It is removed at its last counted call; a count of zero or less repeats
 * forever.
 */
using System.Collections.Generic;
using UnityEngine;

public delegate void TimerCallBack(params object[] objs);

/// <summary>
/// 计时器：按名字添加、按次数回调、可忽略时间缩放
/// </summary>
public static class Timer
{
	class TimerData
	{
		public string name;
		public float spaceTime;
		public float leftTime;
		public bool isIgnoreTimeScale;
		public int callBackCount;
		public TimerCallBack callBack;
		public object[] objs;
	}

	/// <summary>
	/// 场景里驱动计时器的物体，随场景销毁时计时器一起清空
	/// </summary>
	class TimerRunner : MonoBehaviour
	{
		public readonly List<TimerData> timers = new List<TimerData>();

		void Update()
		{
			// Iterates a snapshot so callbacks can add or destroy timers; the Contains check skips
			// a timer removed earlier in the same frame.
			foreach (var timer in timers.ToArray())
			{
				if (!timers.Contains(timer))
				{
					continue;
				}
				timer.leftTime -= timer.isIgnoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
				if (timer.leftTime > 0)
				{
					continue;
				}
				// Removal comes before the callback, so a callback can add a new timer with the
				// same name without losing it here.
				if (timer.callBackCount > 0 && --timer.callBackCount == 0)
				{
					timers.Remove(timer);
				}
				// Adding the interval keeps the overshoot: an interval of 1 after 1.3 s leaves 0.7
				// s, so the average rate holds.
				timer.leftTime += timer.spaceTime;
				timer.callBack?.Invoke(timer.objs);
			}
		}
	}

	static TimerRunner msRunner;

	static List<TimerData> Timers
	{
		get
		{
			// Unity's null check is also true for a destroyed runner, so a new runner with an
			// empty list is created.
			if (msRunner == null)
			{
				msRunner = new GameObject("Timer").AddComponent<TimerRunner>();
			}
			return msRunner.timers;
		}
	}

	/// <summary>
	/// 添加计时器，callBackCount 小于等于0时一直回调
	/// </summary>
	public static void AddTimer(float spaceTime, bool isIgnoreTimeScale, int callBackCount, string timerName, TimerCallBack callBack, params object[] objs)
	{
		Timers.Add(new TimerData
		{
			name = timerName,
			spaceTime = spaceTime,
			leftTime = spaceTime,
			isIgnoreTimeScale = isIgnoreTimeScale,
			callBackCount = callBackCount,
			callBack = callBack,
			objs = objs
		});
	}

	public static void DelayCallBack(float delayTime, TimerCallBack callBack, params object[] objs)
	{
		AddTimer(delayTime, false, 1, string.Empty, callBack, objs);
	}

	public static void DestroyTimer(string timerName, bool isCallBack = false)
	{
		// FindAll returns a separate list, so removing inside the loop does not disturb it. Timers
		// from DelayCallBack all share one name and end together.
		foreach (var timer in Timers.FindAll(t => t.name == timerName))
		{
			Timers.Remove(timer);
			if (isCallBack)
			{
				timer.callBack?.Invoke(timer.objs);
			}
		}
	}
}
