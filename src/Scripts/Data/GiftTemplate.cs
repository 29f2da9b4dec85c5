/*
 * Builds a table of eight entries keyed "1" to "8" once per process, each with an item_type, an
 * item_num and a weight, and serves it through the same calls as the other templates. Dic fills
 * and returns the shared dictionary, Tem finds one entry by its exact colon-joined key, and Lis
 * gathers entries by colon-terminated prefix.
 */
using System.Collections.Generic;
using System.Text;
using System;
public class GiftTemplate{
	public string key;
	public int item_type;
	public int item_num;
	/// <summary>
	/// Weights across all eight entries total 214. They peak at 50 for item_num 60 and 80 and fall
	/// to 1 for item_num 1000.
	/// </summary>
	public int weight;
	/// <summary>
	/// 获得数据列表
	/// </summary>
	/// <returns>The lis.</returns>
	/// <param name="keys">Keys.</param>
	public static List<GiftTemplate> Lis(params object[] keys){
		Dic ();
		string id = string.Empty;
		// Lis("8") builds the prefix "8:" and returns only key "8"; Lis() with no arguments
		// returns all eight entries.
		foreach (var i in keys) {
			id += i.ToString () + ":";
		}
		List<GiftTemplate> temps = new List<GiftTemplate>();
		foreach (var k in msData) {
			if ((k.Key.ToString () + ":").StartsWith (id)) {
				temps.Add (k.Value);
			}
		}
		return temps;
	}
	public static Dictionary<string,GiftTemplate> Dic(){
		// After the first call this returns at once, so the table is filled only once.
		if (msIsInit) {
			return msData;
		}
		msIsInit = true;
		GiftTemplate temp;
		temp = new GiftTemplate ();
		temp.key = "1";
		temp.item_type = 3;
		temp.item_num = 40;
		temp.weight = 40;
		msData.Add (temp.key, temp);
		temp = new GiftTemplate ();
		temp.key = "2";
		temp.item_type = 3;
		temp.item_num = 50;
		temp.weight = 40;
		msData.Add (temp.key, temp);
		temp = new GiftTemplate ();
		temp.key = "3";
		temp.item_type = 3;
		temp.item_num = 60;
		temp.weight = 50;
		msData.Add (temp.key, temp);
		temp = new GiftTemplate ();
		temp.key = "4";
		temp.item_type = 3;
		temp.item_num = 80;
		temp.weight = 50;
		msData.Add (temp.key, temp);
		temp = new GiftTemplate ();
		temp.key = "5";
		temp.item_type = 3;
		temp.item_num = 100;
		temp.weight = 20;
		msData.Add (temp.key, temp);
		temp = new GiftTemplate ();
		temp.key = "6";
		temp.item_type = 3;
		temp.item_num = 200;
		temp.weight = 10;
		msData.Add (temp.key, temp);
		temp = new GiftTemplate ();
		temp.key = "7";
		temp.item_type = 3;
		temp.item_num = 500;
		temp.weight = 3;
		msData.Add (temp.key, temp);
		temp = new GiftTemplate ();
		temp.key = "8";
		temp.item_type = 3;
		temp.item_num = 1000;
		temp.weight = 1;
		msData.Add (temp.key, temp);
		return msData;
	}
	/// <summary>
	/// 获得单个模板
	/// </summary>
	/// <returns>The tem.</returns>
	/// <param name="keys">Keys.</param>
	public static GiftTemplate Tem(params object[] keys){
		Dic ();
		var id = new StringBuilder ();
		// Tem() with no arguments throws IndexOutOfRangeException here. Tem(9) finds no key and
		// returns null.
		id.Append(keys[0].ToString ());
		if (keys.Length > 1) {
			for (int i = 1; i < keys.Length; i++) {
				id.Append (":").Append (keys [i].ToString ());
			}
		}
		GiftTemplate item;
		if (msData.TryGetValue(id.ToString (),out item)) {
			return item;
		}
		return null;
	}
	protected static Dictionary<string,GiftTemplate> msData = new Dictionary<string, GiftTemplate>();
	protected static bool msIsInit = false;
}
