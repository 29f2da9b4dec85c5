/// <summary>
/// Holds seven fixed store rows keyed "1" to "7" in a static dictionary filled on first use by Dic.
/// The rows are read through Tem for one exact key or through Lis for a key prefix. Row 1 has
/// iap_type "gem" while rows 2 to 7 have "currency". In every row iap_id is 0 and icon is empty.
/// </summary>
public class StoreTemplate
{

	public string key;

	public int iap_id;

	public string icon;

	/// <summary>
	/// Rows 2 to 7 store the four-letter text "NULL", not a null reference, so a null check does
	/// not catch them; row 1 holds "1150".
	/// </summary>
	public string goods_name;

	public string iap_type;

	public float value;

	/// <summary>
	/// Stored as float, so values such as 0.99f are not exact in binary, and an exact equality test
	/// against a decimal or double literal can fail; row 1 holds 0.
	/// </summary>
	public float value_usa;

	/// <summary>
	/// Row 1 gives 0 here; rows 2 to 7 rise from 100 to 15000, in step with value and value_usa.
	/// </summary>
	public int get_gem;


	public static System.Collections.Generic.List<StoreTemplate> Lis(params object[] keys)
	{
		Dic ();
		string filterKeys = string.Empty;
		foreach (var key in keys) {
			// Lis() with no arguments leaves the filter empty and returns all seven rows; Lis(1)
			// uses "1:" and returns row 1 only.
			filterKeys += key.ToString () + ":";
		}
		System.Collections.Generic.List<StoreTemplate> list = new System.Collections.Generic.List<StoreTemplate> ();
		foreach (var data in msData) {
			if ((data.Key.ToString () + ":").StartsWith (filterKeys)) {
				list.Add (data.Value);
			}
		}
		return list;
	}

	public static System.Collections.Generic.Dictionary<string, StoreTemplate> Dic()
	{
		if (!msIsInit) {
			// The flag is set first and the rows follow, so each later call returns the filled
			// table at once.
			msIsInit = true;

			StoreTemplate data_1 = new StoreTemplate ();
			data_1.key = "1";
			data_1.iap_id = 0;
			data_1.icon = string.Empty;
			data_1.goods_name = "1150";
			data_1.iap_type = "gem";
			data_1.value = 80f;
			data_1.value_usa = 0f;
			data_1.get_gem = 0;

			msData.Add (data_1.key, data_1);

			StoreTemplate data_2 = new StoreTemplate ();
			data_2.key = "2";
			data_2.iap_id = 0;
			data_2.icon = string.Empty;
			data_2.goods_name = "NULL";
			data_2.iap_type = "currency";
			data_2.value = 6f;
			data_2.value_usa = 0.99f;
			data_2.get_gem = 100;

			msData.Add (data_2.key, data_2);

			StoreTemplate data_3 = new StoreTemplate ();
			data_3.key = "3";
			data_3.iap_id = 0;
			data_3.icon = string.Empty;
			data_3.goods_name = "NULL";
			data_3.iap_type = "currency";
			data_3.value = 30f;
			data_3.value_usa = 4.99f;
			data_3.get_gem = 530;

			msData.Add (data_3.key, data_3);

			StoreTemplate data_4 = new StoreTemplate ();
			data_4.key = "4";
			data_4.iap_id = 0;
			data_4.icon = string.Empty;
			data_4.goods_name = "NULL";
			data_4.iap_type = "currency";
			data_4.value = 68f;
			data_4.value_usa = 9.99f;
			data_4.get_gem = 1150;

			msData.Add (data_4.key, data_4);

			StoreTemplate data_5 = new StoreTemplate ();
			data_5.key = "5";
			data_5.iap_id = 0;
			data_5.icon = string.Empty;
			data_5.goods_name = "NULL";
			data_5.iap_type = "currency";
			data_5.value = 128f;
			data_5.value_usa = 19.99f;
			data_5.get_gem = 2500;

			msData.Add (data_5.key, data_5);

			StoreTemplate data_6 = new StoreTemplate ();
			data_6.key = "6";
			data_6.iap_id = 0;
			data_6.icon = string.Empty;
			data_6.goods_name = "NULL";
			data_6.iap_type = "currency";
			data_6.value = 328f;
			data_6.value_usa = 49.99f;
			data_6.get_gem = 7000;

			msData.Add (data_6.key, data_6);

			StoreTemplate data_7 = new StoreTemplate ();
			data_7.key = "7";
			data_7.iap_id = 0;
			data_7.icon = string.Empty;
			data_7.goods_name = "NULL";
			data_7.iap_type = "currency";
			data_7.value = 648f;
			data_7.value_usa = 99.99f;
			data_7.get_gem = 15000;

			msData.Add (data_7.key, data_7);

		}
		return msData;
	}

    public static StoreTemplate Tem(params object[] keys)
    {
        Dic();
		System.Text.StringBuilder temKeys = new System.Text.StringBuilder(keys[0].ToString());
        if (keys.Length > 1)
        {
            for (int i = 1; i < keys.Length; i++)
            {
                temKeys.Append(":").Append(keys[i].ToString());
            }
        }
        StoreTemplate data;
		// Keys outside "1" to "7", such as Tem(8) or Tem("0"), find nothing and return null.
		if (msData.TryGetValue (temKeys.ToString(), out data)) {
			return data;
		} else {
			return null;
		}
    }


	protected static System.Collections.Generic.Dictionary<string, StoreTemplate> msData = new System.Collections.Generic.Dictionary<string, StoreTemplate>();
	protected static bool msIsInit = false;
}
