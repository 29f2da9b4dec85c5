/*
 * Builds a fixed table of seven entries, each pairing an ItemId with an ItemNum, on first use. Dic
 * fills the shared static dictionary once, and Lis and Tem call it before reading, so neither
 * needs a setup call. Tem looks up one entry by exact key, and Lis gathers entries by
 * colon-terminated prefix.
 */
using System.Collections.Generic;
using System.Text;
using System;
public class DailyTemplate{
	public string key;
	public int ItemId;
	public int ItemNum;
	/// <summary>
	/// 获得数据列表
	/// </summary>
	/// <returns>The lis.</returns>
	/// <param name="keys">Keys.</param>
	public static List<DailyTemplate> Lis(params object[] keys){
		Dic ();
		string id = string.Empty;
		// Each argument becomes text plus a colon, so Lis(1) builds "1:". The stored key gets a
		// colon too, which keeps "1" from matching a key such as "10". With no arguments the
		// prefix is empty and all seven entries are returned.
		foreach (var i in keys) {
			id += i.ToString () + ":";
		}
		List<DailyTemplate> temps = new List<DailyTemplate>();
		foreach (var k in msData) {
			if ((k.Key.ToString () + ":").StartsWith (id)) {
				temps.Add (k.Value);
			}
		}
		return temps;
	}
	public static Dictionary<string,DailyTemplate> Dic(){
		// Every later call returns this same instance, so a change a caller makes to it is seen by
		// Lis and Tem too.
		if (msIsInit) {
			return msData;
		}
		msIsInit = true;
		DailyTemplate temp;
		temp = new DailyTemplate ();
		temp.key = "1";
		temp.ItemId = 3;
		temp.ItemNum = 100;
		msData.Add (temp.key, temp);
		temp = new DailyTemplate ();
		temp.key = "2";
		temp.ItemId = 3;
		temp.ItemNum = 100;
		msData.Add (temp.key, temp);
		temp = new DailyTemplate ();
		temp.key = "3";
		temp.ItemId = 3;
		temp.ItemNum = 200;
		msData.Add (temp.key, temp);
		temp = new DailyTemplate ();
		temp.key = "4";
		temp.ItemId = 3;
		temp.ItemNum = 100;
		msData.Add (temp.key, temp);
		temp = new DailyTemplate ();
		temp.key = "5";
		temp.ItemId = 3;
		temp.ItemNum = 100;
		msData.Add (temp.key, temp);
		temp = new DailyTemplate ();
		temp.key = "6";
		temp.ItemId = 3;
		temp.ItemNum = 200;
		msData.Add (temp.key, temp);
		temp = new DailyTemplate ();
		temp.key = "7";
		temp.ItemId = 3;
		temp.ItemNum = 500;
		msData.Add (temp.key, temp);
		return msData;
	}
	/// <summary>
	/// 获得单个模板
	/// </summary>
	/// <returns>The tem.</returns>
	/// <param name="keys">Keys.</param>
	public static DailyTemplate Tem(params object[] keys){
		Dic ();
		var id = new StringBuilder ();
		// keys[0] is read without a length check, so Tem() throws IndexOutOfRangeException. Tem(3)
		// and Tem("3") both build "3".
		id.Append(keys[0].ToString ());
		if (keys.Length > 1) {
			for (int i = 1; i < keys.Length; i++) {
				id.Append (":").Append (keys [i].ToString ());
			}
		}
		DailyTemplate item;
		if (msData.TryGetValue(id.ToString (),out item)) {
			return item;
		}
		// A key that is not stored, such as "8" here, gives null rather than an exception.
		return null;
	}
	protected static Dictionary<string,DailyTemplate> msData = new Dictionary<string, DailyTemplate>();
	protected static bool msIsInit = false;
}
