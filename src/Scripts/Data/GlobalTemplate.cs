/*
 * Holds twenty-two named numeric settings, each a text key mapped to one float in goobal_num,
 * built in code when first requested. Dic fills the static dictionary once and returns that shared
 * instance, and Tem and Lis both call it before reading. Tem is the direct lookup by name. Lis
 * matches whole names only, because the colon it appends to both sides stops one name from
 * matching as the start of another.
 */
using System.Collections.Generic;
using System.Text;
using System;
public class GlobalTemplate{
	public string key;
	/// <summary>
	/// Every value is a float, even whole ones, so integer uses need a cast, e.g. (int) on the
	/// value for "upgrade_max_level" gives 30.
	/// </summary>
	public float goobal_num;
	/// <summary>
	/// 获得数据列表
	/// </summary>
	/// <returns>The lis.</returns>
	/// <param name="keys">Keys.</param>
	public static List<GlobalTemplate> Lis(params object[] keys){
		Dic ();
		string id = string.Empty;
		// Lis("lannes") builds "lannes:", which no stored name followed by a colon begins with. It
		// therefore returns an empty list rather than the three names that start with "lannes_".
		foreach (var i in keys) {
			id += i.ToString () + ":";
		}
		List<GlobalTemplate> temps = new List<GlobalTemplate>();
		foreach (var k in msData) {
			if ((k.Key.ToString () + ":").StartsWith (id)) {
				temps.Add (k.Value);
			}
		}
		return temps;
	}
	public static Dictionary<string,GlobalTemplate> Dic(){
		// Later calls return the already-filled shared dictionary, so a caller's edits to it
		// affect every lookup after that.
		if (msIsInit) {
			return msData;
		}
		msIsInit = true;
		GlobalTemplate temp;
		temp = new GlobalTemplate ();
		temp.key = "lannes_lock_level";
		temp.goobal_num = 5f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "extra_speed_lock_level";
		temp.goobal_num = 10f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "extra_price_lock_level";
		temp.goobal_num = 15f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "card_lock_level";
		temp.goobal_num = 5f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "store_lock_level";
		temp.goobal_num = 5f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "task_lock_level";
		temp.goobal_num = 4f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "bar_lock_level";
		temp.goobal_num = 3f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "mission_lock_level";
		temp.goobal_num = 6f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "babygame_lock_level";
		temp.goobal_num = 6f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "lannes_time_max";
		temp.goobal_num = 720000f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "investor_value";
		temp.goobal_num = 300000f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "lannes_time_min";
		temp.goobal_num = 10f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "welfare_lock_level";
		temp.goobal_num = 5f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		// Names are compared by the dictionary's default ordinal comparer, so case counts:
		// "Draw_once" and "draw_once" are different keys. "Draw_ten_times" below holds 720, nine
		// times the 80 stored here.
		temp.key = "Draw_once";
		temp.goobal_num = 80f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "Draw_ten_times";
		temp.goobal_num = 720f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "upgrade_max_level";
		temp.goobal_num = 30f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "game001_cd";
		temp.goobal_num = 600f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "investor_cd_first";
		temp.goobal_num = 10f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "cola_cd_first";
		temp.goobal_num = 25f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "investor_cd";
		temp.goobal_num = 30f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "cola_cd";
		temp.goobal_num = 60f;
		msData.Add (temp.key, temp);
		temp = new GlobalTemplate ();
		temp.key = "publicity_cd";
		temp.goobal_num = 120f;
		msData.Add (temp.key, temp);
		return msData;
	}
	/// <summary>
	/// 获得单个模板
	/// </summary>
	/// <returns>The tem.</returns>
	/// <param name="keys">Keys.</param>
	public static GlobalTemplate Tem(params object[] keys){
		Dic ();
		var id = new StringBuilder ();
		// Several arguments are joined with colons, so Tem("cola", "cd") looks up "cola:cd" and
		// misses, because these names use underscores. A miss returns null, and a call with no
		// arguments throws IndexOutOfRangeException at keys[0].
		id.Append(keys[0].ToString ());
		if (keys.Length > 1) {
			for (int i = 1; i < keys.Length; i++) {
				id.Append (":").Append (keys [i].ToString ());
			}
		}
		GlobalTemplate item;
		if (msData.TryGetValue(id.ToString (),out item)) {
			return item;
		}
		return null;
	}
	protected static Dictionary<string,GlobalTemplate> msData = new Dictionary<string, GlobalTemplate>();
	protected static bool msIsInit = false;
}
