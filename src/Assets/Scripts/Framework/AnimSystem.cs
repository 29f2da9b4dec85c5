/*
 * Tweens a GameObject's local position or local scale in a straight line from a start to an end
 * value over a duration, with an optional delay and repeats, then calls back. The static entry
 * points fill one shared list of AnimData that belongs to a hidden AnimRunner component, which is
 * created on first use. The runner's Update advances each entry once per frame, applies the value,
 * and removes the entry when its passes are done. StopAnim takes entries out of the same list, and
 * the Starry extension methods only forward to the static ones.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Receives the parameter array that was given when the animation was added, which may be null.
/// </summary>
public delegate void AnimCallBack(params object[] arg);

public enum InterpType
{
	Default,
	Linear,
}

public enum RepeatType
{
	Once,
	Loop,
	PingPang,
}

/// <summary>
/// 补间动画：UI 位移和缩放，每帧推进，结束时回调
/// </summary>
public class AnimSystem
{
	enum AnimKind
	{
		Move,
		Scale,
	}

	/// <summary>
	/// One running tween: passTime counts seconds into the current pass, and doneCount counts
	/// finished passes, which decides repeats and PingPang direction.
	/// </summary>
	class AnimData
	{
		public GameObject animObject;
		public AnimKind kind;
		public Vector3 from;
		public Vector3 to;
		public float time;
		public float delayTime;
		public float passTime;
		public bool isIgnoreTimeScale;
		public RepeatType repeatType;
		public int repeatCount;
		public int doneCount;
		public AnimCallBack callBack;
		public object[] parameter;
	}

	class AnimRunner : MonoBehaviour
	{
		public readonly List<AnimData> anims = new List<AnimData>();

		void Update()
		{
			// The loop walks a copy because callbacks and StopAnim can change the list mid-loop;
			// the Contains check skips entries already removed during this same pass.
			foreach (var anim in anims.ToArray())
			{
				if (!anims.Contains(anim))
				{
					continue;
				}
				// An entry whose object has been destroyed is dropped with no callback.
				if (anim.animObject == null)
				{
					anims.Remove(anim);
					continue;
				}
				float delta = anim.isIgnoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
				// A frame that is still in the delay moves nothing, and time left over when the
				// delay runs out is lost: with a delay of 0.05 and frames of 1/30 s, the object
				// starts moving on the third frame.
				if (anim.delayTime > 0)
				{
					anim.delayTime -= delta;
					continue;
				}
				anim.passTime += delta;
				// A time of zero or less gives rate 1, so the tween jumps to its end value and
				// finishes on its first active frame.
				float rate = anim.time > 0 ? Clamp01(anim.passTime / anim.time) : 1f;
				// Odd passes of a PingPang run backwards: at doneCount 1, a rate of 0.25 becomes
				// 0.75.
				if (anim.repeatType == RepeatType.PingPang && anim.doneCount % 2 == 1)
				{
					rate = 1f - rate;
				}
				Apply(anim, anim.from + (anim.to - anim.from) * rate);
				if (anim.passTime < anim.time)
				{
					continue;
				}
				// With repeatCount below zero the tween repeats until stopped, and the increment
				// on the next line keeps doneCount counting because the ++ here is skipped.
				// Otherwise repeatCount is the number of passes: Loop with 3 continues after
				// passes 1 and 2 and ends after 3, and PingPang with 2 ends back at from. Once
				// always ends after one pass.
				if (anim.repeatType != RepeatType.Once && (anim.repeatCount < 0 || ++anim.doneCount < anim.repeatCount))
				{
					anim.passTime = 0;
					anim.doneCount += anim.repeatCount < 0 ? 1 : 0;
					continue;
				}
				// The entry is removed before its callback, so the callback can start a new tween
				// on the same object without losing it.
				anims.Remove(anim);
				anim.callBack?.Invoke(anim.parameter);
			}
		}
	}

	static AnimRunner msRunner;

	/// <summary>
	/// The runner is made on first access; if its GameObject is destroyed, the next access makes a
	/// new runner with an empty list, so tweens queued on the old one are lost.
	/// </summary>
	static List<AnimData> Anims
	{
		get
		{
			if (msRunner == null)
			{
				msRunner = new GameObject("AnimSystem").AddComponent<AnimRunner>();
			}
			return msRunner.anims;
		}
	}

	static float Clamp01(float value)
	{
		return value < 0 ? 0 : (value > 1 ? 1 : value);
	}

	static void Apply(AnimData anim, Vector3 value)
	{
		if (anim.kind == AnimKind.Move)
		{
			anim.animObject.transform.localPosition = value;
		}
		else
		{
			anim.animObject.transform.localScale = value;
		}
	}

	static void Add(GameObject animObject, AnimKind kind, Vector3 from, Vector3 to, float time, float delayTime, bool isIgnoreTimeScale, RepeatType repeatType, int repeatCount, AnimCallBack callBack, object[] parameter)
	{
		var anim = new AnimData
		{
			animObject = animObject,
			kind = kind,
			from = from,
			to = to,
			time = time,
			delayTime = delayTime,
			isIgnoreTimeScale = isIgnoreTimeScale,
			repeatType = repeatType,
			repeatCount = repeatCount,
			callBack = callBack,
			parameter = parameter
		};
		// The start value is applied at once, so the object jumps there even while its delay runs.
		Apply(anim, from);
		Anims.Add(anim);
	}

	public static void UguiMove(GameObject animObject, Vector3? from, Vector3 to, float time = 0.5f, float delayTime = 0, InterpType interp = InterpType.Default, bool IsIgnoreTimeScale = false, RepeatType repeatType = RepeatType.Once, int repeatCount = -1, AnimCallBack callBack = null, object[] parameter = null)
	{
		// A null from starts from the object's current local position.
		Add(animObject, AnimKind.Move, from ?? animObject.transform.localPosition, to, time, delayTime, IsIgnoreTimeScale, repeatType, repeatCount, callBack, parameter);
	}

	public static void Scale(GameObject animObject, Vector3? from, Vector3 to, float time = 0.5f, InterpType interp = InterpType.Default, bool IsIgnoreTimeScale = false, RepeatType repeatType = RepeatType.Once, int repeatCount = -1, float delayTime = 0, AnimCallBack callBack = null, object[] parameter = null)
	{
		Add(animObject, AnimKind.Scale, from ?? animObject.transform.localScale, to, time, delayTime, IsIgnoreTimeScale, repeatType, repeatCount, callBack, parameter);
	}

	public static void StopAnim(GameObject animGameObject, bool isCallBack = false)
	{
		// FindAll returns a separate list, so removing entries while looping over it is fine;
		// callbacks run only when isCallBack is true.
		foreach (var anim in Anims.FindAll(a => a.animObject == animGameObject))
		{
			Anims.Remove(anim);
			if (isCallBack)
			{
				anim.callBack?.Invoke(anim.parameter);
			}
		}
	}
}

namespace Starry
{
	public static class AnimExtensions
	{
		public static void UguiMove(this GameObject animObject, Vector3? from, Vector3 to, float time = 0.5f, float delayTime = 0, InterpType interp = InterpType.Default, bool IsIgnoreTimeScale = false, RepeatType repeatType = RepeatType.Once, int repeatCount = -1, AnimCallBack callBack = null, object[] parameter = null)
		{
			AnimSystem.UguiMove(animObject, from, to, time, delayTime, interp, IsIgnoreTimeScale, repeatType, repeatCount, callBack, parameter);
		}

		public static void Scale(this GameObject animObject, Vector3? from, Vector3 to, float time = 0.5f, InterpType interp = InterpType.Default, bool IsIgnoreTimeScale = false, RepeatType repeatType = RepeatType.Once, int repeatCount = -1, float delayTime = 0, AnimCallBack callBack = null, object[] parameter = null)
		{
			AnimSystem.Scale(animObject, from, to, time, interp, IsIgnoreTimeScale, repeatType, repeatCount, delayTime, callBack, parameter);
		}

		public static void StopAnim(this GameObject animObject, bool isCallBack = false)
		{
			AnimSystem.StopAnim(animObject, isCallBack);
		}
	}
}
