// Stand-in for the analytics service (MagicTavernHelper): each event goes to the engine's Debug log; nothing leaves the machine.
using UnityEngine;

public static class MagicTavernHelper
{
	public static void Track(string eventName, params object[] args)
	{
		Debug.Log("Track " + eventName + " " + string.Join(",", args));
	}
}
