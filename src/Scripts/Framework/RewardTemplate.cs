/// <summary>
/// Keeps seven fixed reward rows in a lazily built static dictionary, with Dic to fill and return
/// it, Tem for an exact key lookup and Lis for a prefix filter. All rows share rewardtype "game001"
/// and Itemtype 3. level_min climbs by 8 per key from 0 to 48, while grade runs F, E, D, C, B, A,
/// S.
/// </summary>
public class RewardTemplate
{

	public string key;

	public string rewardtype;

	public int Itemtype;

	public int level_min;

	public int ItemNum;

	public string grade;


	public static System.Collections.Generic.List<RewardTemplate> Lis(params object[] keys)
	{
		Dic ();
		string filterKeys = string.Empty;
		foreach (var key in keys) {
			filterKeys += key.ToString () + ":";
		}
		System.Collections.Generic.List<RewardTemplate> list = new System.Collections.Generic.List<RewardTemplate> ();
		foreach (var data in msData) {
			// With Lis("7") the filter is "7:" and only key "7" qualifies; matches come back in
			// the dictionary's enumeration order.
			if ((data.Key.ToString () + ":").StartsWith (filterKeys)) {
				list.Add (data.Value);
			}
		}
		return list;
	}

	public static System.Collections.Generic.Dictionary<string, RewardTemplate> Dic()
	{
		if (!msIsInit) {
			// Set before the rows go in, so any later call returns the same table without adding
			// the rows again.
			msIsInit = true;

			RewardTemplate data_1 = new RewardTemplate ();
			data_1.key = "1";
			data_1.rewardtype = "game001";
			data_1.Itemtype = 3;
			data_1.level_min = 0;
			data_1.ItemNum = 5;
			data_1.grade = "F";

			msData.Add (data_1.key, data_1);

			RewardTemplate data_2 = new RewardTemplate ();
			data_2.key = "2";
			data_2.rewardtype = "game001";
			data_2.Itemtype = 3;
			data_2.level_min = 8;
			data_2.ItemNum = 10;
			data_2.grade = "E";

			msData.Add (data_2.key, data_2);

			RewardTemplate data_3 = new RewardTemplate ();
			data_3.key = "3";
			data_3.rewardtype = "game001";
			data_3.Itemtype = 3;
			data_3.level_min = 16;
			data_3.ItemNum = 15;
			data_3.grade = "D";

			msData.Add (data_3.key, data_3);

			RewardTemplate data_4 = new RewardTemplate ();
			data_4.key = "4";
			data_4.rewardtype = "game001";
			data_4.Itemtype = 3;
			data_4.level_min = 24;
			data_4.ItemNum = 20;
			data_4.grade = "C";

			msData.Add (data_4.key, data_4);

			RewardTemplate data_5 = new RewardTemplate ();
			data_5.key = "5";
			data_5.rewardtype = "game001";
			data_5.Itemtype = 3;
			data_5.level_min = 32;
			data_5.ItemNum = 25;
			data_5.grade = "B";

			msData.Add (data_5.key, data_5);

			RewardTemplate data_6 = new RewardTemplate ();
			data_6.key = "6";
			data_6.rewardtype = "game001";
			data_6.Itemtype = 3;
			data_6.level_min = 40;
			data_6.ItemNum = 30;
			data_6.grade = "A";

			msData.Add (data_6.key, data_6);

			RewardTemplate data_7 = new RewardTemplate ();
			data_7.key = "7";
			data_7.rewardtype = "game001";
			data_7.Itemtype = 3;
			data_7.level_min = 48;
			// ItemNum grows by 5 per row up to 30 at key 6, then jumps to 50 here.
			data_7.ItemNum = 50;
			data_7.grade = "S";

			msData.Add (data_7.key, data_7);

		}
		return msData;
	}

    public static RewardTemplate Tem(params object[] keys)
    {
        Dic();
		// Arguments are joined with ":" and no trailing colon, so Tem(4) looks up "4"; an absent
		// key yields null, not an exception.
		System.Text.StringBuilder temKeys = new System.Text.StringBuilder(keys[0].ToString());
        if (keys.Length > 1)
        {
            for (int i = 1; i < keys.Length; i++)
            {
                temKeys.Append(":").Append(keys[i].ToString());
            }
        }
        RewardTemplate data;
		if (msData.TryGetValue (temKeys.ToString(), out data)) {
			return data;
		} else {
			return null;
		}
    }


	/// <summary>
	/// Static and protected, so one table is shared by every caller and any subclass, and Dic hands
	/// out this same object rather than a copy.
	/// </summary>
	protected static System.Collections.Generic.Dictionary<string, RewardTemplate> msData = new System.Collections.Generic.Dictionary<string, RewardTemplate>();
	protected static bool msIsInit = false;
}
