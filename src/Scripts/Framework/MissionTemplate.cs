/// <summary>
/// Holds five fixed rows in a static dictionary keyed by string, built on first use and read
/// through three static methods. Dic fills the shared table once, guarded by msIsInit, and returns
/// it. Lis and Tem each call Dic first, so either can be the first call made. Tem joins its
/// arguments with ":" into one exact key, while Lis turns them into a prefix and collects each row
/// whose key starts with it.
/// </summary>
public class MissionTemplate
{

	public string key;

	public int mission_name;

	public int mission_des;

	public string carrier_id;

	public int carrier_num;

	public int volume;

	public string card;

	public int start_up_golden;

	public int level_max;

	public int exp;

	public int level;

	public string golden;


	public static System.Collections.Generic.List<MissionTemplate> Lis(params object[] keys)
	{
		Dic ();
		string filterKeys = string.Empty;
		foreach (var key in keys) {
			// Each key gets a trailing colon, so Lis(1) filters on "1:" and Lis() filters on the
			// empty string, which matches every row.
			filterKeys += key.ToString () + ":";
		}
		System.Collections.Generic.List<MissionTemplate> list = new System.Collections.Generic.List<MissionTemplate> ();
		foreach (var data in msData) {
			// Appending ":" to the stored key makes the prefix stop at a segment boundary: key "1"
			// becomes "1:" and matches, while a key "10" would give "10:" and not match.
			if ((data.Key.ToString () + ":").StartsWith (filterKeys)) {
				list.Add (data.Value);
			}
		}
		return list;
	}

	public static System.Collections.Generic.Dictionary<string, MissionTemplate> Dic()
	{
		if (!msIsInit) {
			// The flag is set before the rows are added, so later calls skip the fill; Add throws
			// on a repeated key, so each key here must stay unique.
			msIsInit = true;

			MissionTemplate data_1 = new MissionTemplate ();
			data_1.key = "1";
			data_1.mission_name = 1001;
			data_1.mission_des = 1051;
			// carrier_id holds a comma-separated list as text; its item count differs from
			// carrier_num, which is 6 in every row.
			data_1.carrier_id = "1,2,3";
			data_1.carrier_num = 6;
			data_1.volume = 18;
			data_1.card = "101102";
			data_1.start_up_golden = 1000;
			data_1.level_max = 54;
			data_1.exp = 10;
			data_1.level = 0;
			data_1.golden = "0";

			msData.Add (data_1.key, data_1);

			MissionTemplate data_2 = new MissionTemplate ();
			data_2.key = "2";
			data_2.mission_name = 1002;
			data_2.mission_des = 1052;
			data_2.carrier_id = "4,8,2,3";
			data_2.carrier_num = 6;
			data_2.volume = 24;
			data_2.card = "103104";
			data_2.start_up_golden = 2000;
			data_2.level_max = 72;
			data_2.exp = 12;
			data_2.level = 30;
			// golden is text; rows 3 and 4 hold values above int.MaxValue and row 5 uses exponent
			// form "5.2e+011", so parsing needs a numeric type and number style that accept both.
			data_2.golden = "150000000";

			msData.Add (data_2.key, data_2);

			MissionTemplate data_3 = new MissionTemplate ();
			data_3.key = "3";
			data_3.mission_name = 1003;
			data_3.mission_des = 1053;
			data_3.carrier_id = "6,1,4,3";
			data_3.carrier_num = 6;
			data_3.volume = 24;
			data_3.card = "105106";
			data_3.start_up_golden = 5000;
			data_3.level_max = 72;
			data_3.exp = 14;
			data_3.level = 40;
			data_3.golden = "3600000000";

			msData.Add (data_3.key, data_3);

			MissionTemplate data_4 = new MissionTemplate ();
			data_4.key = "4";
			data_4.mission_name = 1004;
			data_4.mission_des = 1054;
			data_4.carrier_id = "7,4,2,6,8";
			data_4.carrier_num = 6;
			data_4.volume = 30;
			data_4.card = "107108";
			data_4.start_up_golden = 15000;
			data_4.level_max = 90;
			data_4.exp = 16;
			data_4.level = 40;
			data_4.golden = "11000000000";

			msData.Add (data_4.key, data_4);

			MissionTemplate data_5 = new MissionTemplate ();
			data_5.key = "5";
			data_5.mission_name = 1005;
			data_5.mission_des = 1055;
			data_5.carrier_id = "5,6,8,1,7";
			data_5.carrier_num = 6;
			data_5.volume = 30;
			data_5.card = "109110";
			data_5.start_up_golden = 50000;
			data_5.level_max = 90;
			data_5.exp = 18;
			data_5.level = 50;
			data_5.golden = "5.2e+011";

			msData.Add (data_5.key, data_5);

		}
		return msData;
	}

    public static MissionTemplate Tem(params object[] keys)
    {
        Dic();
		// keys[0] is read unconditionally, so calling Tem with no arguments throws
		// IndexOutOfRangeException; Tem(2) builds the key "2".
		System.Text.StringBuilder temKeys = new System.Text.StringBuilder(keys[0].ToString());
        if (keys.Length > 1)
        {
            for (int i = 1; i < keys.Length; i++)
            {
                temKeys.Append(":").Append(keys[i].ToString());
            }
        }
        MissionTemplate data;
		if (msData.TryGetValue (temKeys.ToString(), out data)) {
			return data;
		} else {
			return null;
		}
    }


	protected static System.Collections.Generic.Dictionary<string, MissionTemplate> msData = new System.Collections.Generic.Dictionary<string, MissionTemplate>();
	protected static bool msIsInit = false;
}
