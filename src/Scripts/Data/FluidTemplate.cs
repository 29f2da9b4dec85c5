/*
 * Defines a fixed catalogue of nineteen entries keyed "1"–"5", "101"–"110" and "1001"–"1004", each
 * with a name code, image and model names, chip counts, level bounds, an effect type and
 * comma-separated per-level lists. Dic builds the catalogue once into a shared static dictionary
 * and returns it, and Lis and Tem call Dic first, so no setup call is needed. Tem joins its
 * arguments with colons into one key for an exact lookup. Lis keeps every entry whose key, with a
 * colon appended, starts with the colon-terminated arguments.
 */
using System.Collections.Generic;
using System.Text;
using System;
public class FluidTemplate{
	public string key;
	public int name;
	public string img_name;
	public string model_name;
	public int chip_num;
	/// <summary>
	/// Comma-separated text that is not parsed here; where it is filled it holds level_max + 1
	/// values, e.g. 13 for level_max 12, and it is empty for keys "1" to "5".
	/// </summary>
	public string chip_levelup_need_num;
	public int level_initial;
	public int level_max;
	/// <summary>
	/// Numeric code set per entry; the entries here use values 0 through 6.
	/// </summary>
	public int effect_type;
	/// <summary>
	/// Comma-separated like chip_levelup_need_num and of the same length for each entry, e.g. 21
	/// values from 0 to 10000 in steps of 500 for key "101".
	/// </summary>
	public string effect_value;
	/// <summary>
	/// Zero for most entries; keys "103" to "110" use 2 to 5, rising by one for each pair of keys.
	/// </summary>
	public int mission_unlock;
	/// <summary>
	/// 获得数据列表
	/// </summary>
	/// <returns>The lis.</returns>
	/// <param name="keys">Keys.</param>
	public static List<FluidTemplate> Lis(params object[] keys){
		Dic ();
		string id = string.Empty;
		// Lis(101) builds "101:". Key "1001" becomes "1001:", which does not start with it, so
		// only "101" is returned. No stored key contains a colon, so one argument selects at most
		// one entry, and two or more select none.
		foreach (var i in keys) {
			id += i.ToString () + ":";
		}
		List<FluidTemplate> temps = new List<FluidTemplate>();
		// Results come in the dictionary's enumeration order; nothing here sorts them.
		foreach (var k in msData) {
			if ((k.Key.ToString () + ":").StartsWith (id)) {
				temps.Add (k.Value);
			}
		}
		return temps;
	}
	public static Dictionary<string,FluidTemplate> Dic(){
		// Every call after the first returns the same dictionary, so entries a caller adds or
		// removes change what Lis and Tem see afterwards.
		if (msIsInit) {
			return msData;
		}
		// Each entry goes in through Add, so a key repeated in this list would throw
		// ArgumentException on the first call.
		msIsInit = true;
		FluidTemplate temp;
		temp = new FluidTemplate ();
		temp.key = "1";
		temp.name = 0;
		// For keys "1" to "5" this is the four-letter text "null", not a null reference.
		temp.img_name = "null";
		temp.model_name = "Idle_Customer_Male01";
		temp.chip_num = 0;
		// These first five entries leave both list fields empty and set level_max to 10.
		temp.chip_levelup_need_num = string.Empty;
		temp.level_initial = 0;
		temp.level_max = 10;
		temp.effect_type = 0;
		temp.effect_value = string.Empty;
		temp.mission_unlock = 0;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "2";
		temp.name = 0;
		temp.img_name = "null";
		temp.model_name = "Idle_Customer_Female01";
		temp.chip_num = 0;
		temp.chip_levelup_need_num = string.Empty;
		temp.level_initial = 0;
		temp.level_max = 10;
		temp.effect_type = 0;
		temp.effect_value = string.Empty;
		temp.mission_unlock = 0;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "3";
		temp.name = 0;
		temp.img_name = "null";
		temp.model_name = "Idle_Customer_Male02";
		temp.chip_num = 0;
		temp.chip_levelup_need_num = string.Empty;
		temp.level_initial = 0;
		temp.level_max = 10;
		temp.effect_type = 0;
		temp.effect_value = string.Empty;
		temp.mission_unlock = 0;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "4";
		temp.name = 0;
		temp.img_name = "null";
		temp.model_name = "Idle_Customer_Female02";
		temp.chip_num = 0;
		temp.chip_levelup_need_num = string.Empty;
		temp.level_initial = 0;
		temp.level_max = 10;
		temp.effect_type = 0;
		temp.effect_value = string.Empty;
		temp.mission_unlock = 0;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "5";
		temp.name = 0;
		temp.img_name = "null";
		temp.model_name = "Idle_Customer_Male03";
		temp.chip_num = 0;
		temp.chip_levelup_need_num = string.Empty;
		temp.level_initial = 0;
		temp.level_max = 10;
		temp.effect_type = 0;
		temp.effect_value = string.Empty;
		temp.mission_unlock = 0;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		// Keys "1001" and "1002" cap at level 12 and carry 13 list values; "1003" and "1004" cap
		// at 20 and carry 21.
		temp.key = "1001";
		temp.name = 5011;
		temp.img_name = "img_doll_rabbit";
		temp.model_name = "idle_doll_rabbit";
		temp.chip_num = 4;
		temp.chip_levelup_need_num = "1,1,1,1,1,1,1,1,1,1,1,1,1";
		temp.level_initial = 0;
		temp.level_max = 12;
		temp.effect_type = 3;
		// Thirteen values rising by 5000 from 60000, so the list starts above zero; every other
		// filled effect_value list starts at 0.
		temp.effect_value = "60000,65000,70000,75000,80000,85000,90000,95000,100000,105000,110000,115000,120000";
		temp.mission_unlock = 0;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "1002";
		temp.name = 5012;
		temp.img_name = "img_doll_chicken";
		temp.model_name = "idle_doll_chicken";
		temp.chip_num = 4;
		temp.chip_levelup_need_num = "1,1,1,1,1,1,1,1,1,1,1,1,1";
		temp.level_initial = 0;
		temp.level_max = 12;
		temp.effect_type = 4;
		temp.effect_value = "60000,65000,70000,75000,80000,85000,90000,95000,100000,105000,110000,115000,120000";
		temp.mission_unlock = 0;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "1003";
		temp.name = 5013;
		temp.img_name = "img_doll_cat";
		temp.model_name = "idle_doll_cat";
		temp.chip_num = 5;
		temp.chip_levelup_need_num = "1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1";
		temp.level_initial = 0;
		temp.level_max = 20;
		temp.effect_type = 5;
		temp.effect_value = "0,200,400,600,800,1000,1200,1400,1600,1800,2000,2200,2400,2600,2800,3000,3200,3400,3600,3800,4000";
		temp.mission_unlock = 0;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "1004";
		temp.name = 5014;
		temp.img_name = "img_doll_bear";
		temp.model_name = "idle_doll_bear";
		temp.chip_num = 5;
		temp.chip_levelup_need_num = "1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1";
		temp.level_initial = 0;
		temp.level_max = 20;
		temp.effect_type = 6;
		temp.effect_value = "0,150,300,450,600,750,900,1050,1200,1350,1500,1650,1800,1950,2100,2250,2400,2550,2700,2850,3000";
		temp.mission_unlock = 0;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		// Keys "101" to "110" come in pairs that share one effect_value list and one
		// mission_unlock but alternate effect_type 1 and 2. The step between levels grows by 500
		// per pair, e.g. 500 for "101" and "102", and 2500 for "109" and "110".
		temp.key = "101";
		temp.name = 5001;
		temp.img_name = "img_Customer_Strawberry";
		temp.model_name = "Idle_Customer_Strawberry";
		temp.chip_num = 4;
		temp.chip_levelup_need_num = "1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1";
		temp.level_initial = 0;
		temp.level_max = 20;
		temp.effect_type = 1;
		temp.effect_value = "0,500,1000,1500,2000,2500,3000,3500,4000,4500,5000,5500,6000,6500,7000,7500,8000,8500,9000,9500,10000";
		temp.mission_unlock = 0;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "102";
		temp.name = 5002;
		temp.img_name = "img_Customer_Potato";
		temp.model_name = "Idle_Customer_Potato";
		temp.chip_num = 4;
		temp.chip_levelup_need_num = "1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1";
		temp.level_initial = 0;
		temp.level_max = 20;
		temp.effect_type = 2;
		temp.effect_value = "0,500,1000,1500,2000,2500,3000,3500,4000,4500,5000,5500,6000,6500,7000,7500,8000,8500,9000,9500,10000";
		temp.mission_unlock = 0;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "103";
		temp.name = 5003;
		temp.img_name = "img_Customer_Grape";
		temp.model_name = "Idle_Customer_Grape";
		temp.chip_num = 4;
		temp.chip_levelup_need_num = "1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1";
		temp.level_initial = 0;
		temp.level_max = 20;
		temp.effect_type = 1;
		temp.effect_value = "0,1000,2000,3000,4000,5000,6000,7000,8000,9000,10000,11000,12000,13000,14000,15000,16000,17000,18000,19000,20000";
		temp.mission_unlock = 2;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "104";
		temp.name = 5004;
		temp.img_name = "img_Customer_Radish";
		temp.model_name = "Idle_Customer_Radish";
		temp.chip_num = 4;
		temp.chip_levelup_need_num = "1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1";
		temp.level_initial = 0;
		temp.level_max = 20;
		temp.effect_type = 2;
		temp.effect_value = "0,1000,2000,3000,4000,5000,6000,7000,8000,9000,10000,11000,12000,13000,14000,15000,16000,17000,18000,19000,20000";
		temp.mission_unlock = 2;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "105";
		temp.name = 5005;
		temp.img_name = "img_Customer_Peach";
		temp.model_name = "Idle_Customer_Peach";
		temp.chip_num = 4;
		temp.chip_levelup_need_num = "1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1";
		temp.level_initial = 0;
		temp.level_max = 20;
		temp.effect_type = 1;
		temp.effect_value = "0,1500,3000,4500,6000,7500,9000,10500,12000,13500,15000,16500,18000,19500,21000,22500,24000,25500,27000,28500,30000";
		temp.mission_unlock = 3;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "106";
		temp.name = 5006;
		temp.img_name = "img_Customer_Pumpkin";
		temp.model_name = "Idle_Customer_Pumpkin";
		temp.chip_num = 4;
		temp.chip_levelup_need_num = "1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1";
		temp.level_initial = 0;
		temp.level_max = 20;
		temp.effect_type = 2;
		temp.effect_value = "0,1500,3000,4500,6000,7500,9000,10500,12000,13500,15000,16500,18000,19500,21000,22500,24000,25500,27000,28500,30000";
		temp.mission_unlock = 3;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "107";
		temp.name = 5007;
		temp.img_name = "img_Customer_Cabbage";
		temp.model_name = "Idle_Customer_Cabbage";
		temp.chip_num = 4;
		temp.chip_levelup_need_num = "1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1";
		temp.level_initial = 0;
		temp.level_max = 20;
		temp.effect_type = 1;
		temp.effect_value = "0,2000,4000,6000,8000,10000,12000,14000,16000,18000,20000,22000,24000,26000,28000,30000,32000,34000,36000,38000,40000";
		temp.mission_unlock = 4;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "108";
		temp.name = 5008;
		temp.img_name = "img_Customer_lemon";
		temp.model_name = "Idle_Customer_lemon";
		temp.chip_num = 4;
		temp.chip_levelup_need_num = "1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1";
		temp.level_initial = 0;
		temp.level_max = 20;
		temp.effect_type = 2;
		temp.effect_value = "0,2000,4000,6000,8000,10000,12000,14000,16000,18000,20000,22000,24000,26000,28000,30000,32000,34000,36000,38000,40000";
		temp.mission_unlock = 4;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "109";
		temp.name = 5009;
		temp.img_name = "img_Customer_Cauliflower";
		temp.model_name = "Idle_Customer_Cauliflower";
		temp.chip_num = 4;
		temp.chip_levelup_need_num = "1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1";
		temp.level_initial = 0;
		temp.level_max = 20;
		temp.effect_type = 1;
		temp.effect_value = "0,2500,5000,7500,10000,12500,15000,17500,20000,22500,25000,27500,30000,32500,35000,37500,40000,42500,45000,47500,50000";
		temp.mission_unlock = 5;
		msData.Add (temp.key, temp);
		temp = new FluidTemplate ();
		temp.key = "110";
		temp.name = 5010;
		temp.img_name = "img_Customer_Watermelon";
		temp.model_name = "Idle_Customer_Watermelon";
		temp.chip_num = 4;
		temp.chip_levelup_need_num = "1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1";
		temp.level_initial = 0;
		temp.level_max = 20;
		temp.effect_type = 2;
		temp.effect_value = "0,2500,5000,7500,10000,12500,15000,17500,20000,22500,25000,27500,30000,32500,35000,37500,40000,42500,45000,47500,50000";
		temp.mission_unlock = 5;
		msData.Add (temp.key, temp);
		return msData;
	}
	/// <summary>
	/// 获得单个模板
	/// </summary>
	/// <returns>The tem.</returns>
	/// <param name="keys">Keys.</param>
	public static FluidTemplate Tem(params object[] keys){
		Dic ();
		var id = new StringBuilder ();
		// keys[0] is read unchecked, so Tem() throws IndexOutOfRangeException, and a null argument
		// throws when ToString is called on it. Tem(1003) and Tem("1003") build the same key,
		// "1003".
		id.Append(keys[0].ToString ());
		if (keys.Length > 1) {
			for (int i = 1; i < keys.Length; i++) {
				id.Append (":").Append (keys [i].ToString ());
			}
		}
		FluidTemplate item;
		// A miss returns null, e.g. for Tem(6) or Tem(101, 1), so callers must check before
		// reading fields.
		if (msData.TryGetValue(id.ToString (),out item)) {
			return item;
		}
		return null;
	}
	protected static Dictionary<string,FluidTemplate> msData = new Dictionary<string, FluidTemplate>();
	protected static bool msIsInit = false;
}
