/*
 * Keeps a list of delegates per integer event id and calls them in registration order when that id
 * is notified. Notify calls only handlers whose delegate type exactly matches the argument types
 * it was given, so senders and listeners must agree on them, as with ClearSkill sent with an int.
 * Each Notify walks a copy of the list, so a handler may register or unregister during a dispatch;
 * the change applies from the next Notify.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 游戏内的全部事件（所有调用者都以 (int)EventEnum.X 发送和监听）
/// </summary>
public enum EventEnum
{
	OpenPanel = 1,
	OnCarryUp,
	OnLvUpMainIncom,
	OnLvUpMainSpeed,
	OnCoinChanged,
	UseSkill,
	UseSkillEnd,
	ClearSkill,
	OnMissionComplete,
	FlushTaskRed,
	FlushCardRed,
	OnGuideNext,
	OnLevelUp,
	FlushWelfare,
	FlushBabyGame,
	OnCreateNewSkill,
	FlushSignIn,
	PlayerLevelChange,
	RefreshGameCoinRain,
	NotifyShowGiftAnim,
	NotifyFlushCardInfo,
	MissionTaskFinishChange,
	OnShowHudScheduleHandler,
	OnShowHudNumberHandler,
	OnClearMachineHudHandler,
	HideUITipHandler,
	OnFlickAndSwerveTutorialHandler,
}

/// <summary>
/// 奖励特效的货币类型（EventEnum.OpenPanel 的第一个参数）
/// </summary>
public enum Panel
{
	RewardsTip = 1,
}

public static class EventMgr
{
	/// <summary>
	/// A list is created at the first registration for an id and is kept when it becomes empty.
	/// </summary>
	private static readonly Dictionary<int, List<Delegate>> msHandlers = new Dictionary<int, List<Delegate>>();

	public static void Register(int eventId, Action handler) { Add(eventId, handler); }

	public static void Register<T>(int eventId, Action<T> handler) { Add(eventId, handler); }

	public static void Register<T1, T2>(int eventId, Action<T1, T2> handler) { Add(eventId, handler); }

	public static void Unregister(int eventId, Action handler) { Remove(eventId, handler); }

	public static void Unregister<T>(int eventId, Action<T> handler) { Remove(eventId, handler); }

	public static void Unregister<T1, T2>(int eventId, Action<T1, T2> handler) { Remove(eventId, handler); }

	public static void Notify(int eventId)
	{
		foreach (var handler in Handlers(eventId))
		{
			(handler as Action)?.Invoke();
		}
	}

	public static void Notify<T>(int eventId, T arg)
	{
		// A handler registered with another signature, such as Action<long> for an int argument,
		// fails the cast and is skipped without an error.
		foreach (var handler in Handlers(eventId))
		{
			(handler as Action<T>)?.Invoke(arg);
		}
	}

	public static void Notify<T1, T2>(int eventId, T1 arg1, T2 arg2)
	{
		foreach (var handler in Handlers(eventId))
		{
			(handler as Action<T1, T2>)?.Invoke(arg1, arg2);
		}
	}

	private static void Add(int eventId, Delegate handler)
	{
		List<Delegate> list;
		if (!msHandlers.TryGetValue(eventId, out list))
		{
			list = new List<Delegate>();
			msHandlers.Add(eventId, list);
		}
		// Duplicates are kept: registering the same handler twice makes it run twice per Notify.
		list.Add(handler);
	}

	private static void Remove(int eventId, Delegate handler)
	{
		List<Delegate> list;
		if (msHandlers.TryGetValue(eventId, out list))
		{
			// Removes one matching entry. Delegates built from the same method on the same object
			// compare equal, so passing the method group again finds its earlier registration. An
			// unknown id is ignored.
			list.Remove(handler);
		}
	}

	private static List<Delegate> Handlers(int eventId)
	{
		List<Delegate> list;
		return msHandlers.TryGetValue(eventId, out list) ? new List<Delegate>(list) : new List<Delegate>();
	}
}
