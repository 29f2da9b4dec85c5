/// <summary>
/// Serves a fixed table of 31 rows keyed "0" through "30" from a static dictionary that Dic builds
/// once on first call. Lis and Tem both call Dic before reading, so callers need no setup step. Tem
/// turns its arguments into one colon-joined key and returns the row or null. Lis builds a
/// colon-terminated prefix and returns each row whose key, plus a colon, starts with it. Each row
/// carries two integers, time and carriernum_gem.
/// </summary>
public class SecretaryLevelTemplate
{

	public string key;

	/// <summary>
	/// Across the rows, time equals 30 + 15 × key: key 0 gives 30, key 4 gives 90 and key 30 gives
	/// 480.
	/// </summary>
	public int time;

	/// <summary>
	/// Values run 100 at key 0 and 50 at key 1, then go up by 10 to 100 at key 6 and stay 100
	/// through key 30, so the sequence is not monotonic.
	/// </summary>
	public int carriernum_gem;


	/// <summary>
	/// A numeric argument is turned into a string, so Lis(1) and Lis("1") give the same filter.
	/// </summary>
	public static System.Collections.Generic.List<SecretaryLevelTemplate> Lis(params object[] keys)
	{
		Dic ();
		string filterKeys = string.Empty;
		foreach (var key in keys) {
			// The trailing ":" keeps one-digit keys from matching two-digit ones: the filter "1:"
			// matches key "1" but not "10" through "19", whose test strings are "10:" and so on.
			filterKeys += key.ToString () + ":";
		}
		System.Collections.Generic.List<SecretaryLevelTemplate> list = new System.Collections.Generic.List<SecretaryLevelTemplate> ();
		foreach (var data in msData) {
			// Every stored key here is a single segment, so a call with two or more arguments,
			// such as Lis(1, 2) with filter "1:2:", matches no row and returns an empty list.
			if ((data.Key.ToString () + ":").StartsWith (filterKeys)) {
				list.Add (data.Value);
			}
		}
		return list;
	}

	public static System.Collections.Generic.Dictionary<string, SecretaryLevelTemplate> Dic()
	{
		if (!msIsInit) {
			// Marked done before filling so repeat calls never add the rows twice, which Add would
			// reject with an exception.
			msIsInit = true;

			SecretaryLevelTemplate data_0 = new SecretaryLevelTemplate ();
			data_0.key = "0";
			data_0.time = 30;
			data_0.carriernum_gem = 100;

			msData.Add (data_0.key, data_0);

			SecretaryLevelTemplate data_1 = new SecretaryLevelTemplate ();
			data_1.key = "1";
			data_1.time = 45;
			data_1.carriernum_gem = 50;

			msData.Add (data_1.key, data_1);

			SecretaryLevelTemplate data_2 = new SecretaryLevelTemplate ();
			data_2.key = "2";
			data_2.time = 60;
			data_2.carriernum_gem = 60;

			msData.Add (data_2.key, data_2);

			SecretaryLevelTemplate data_3 = new SecretaryLevelTemplate ();
			data_3.key = "3";
			data_3.time = 75;
			data_3.carriernum_gem = 70;

			msData.Add (data_3.key, data_3);

			SecretaryLevelTemplate data_4 = new SecretaryLevelTemplate ();
			data_4.key = "4";
			data_4.time = 90;
			data_4.carriernum_gem = 80;

			msData.Add (data_4.key, data_4);

			SecretaryLevelTemplate data_5 = new SecretaryLevelTemplate ();
			data_5.key = "5";
			data_5.time = 105;
			data_5.carriernum_gem = 90;

			msData.Add (data_5.key, data_5);

			SecretaryLevelTemplate data_6 = new SecretaryLevelTemplate ();
			data_6.key = "6";
			data_6.time = 120;
			data_6.carriernum_gem = 100;

			msData.Add (data_6.key, data_6);

			SecretaryLevelTemplate data_7 = new SecretaryLevelTemplate ();
			data_7.key = "7";
			data_7.time = 135;
			data_7.carriernum_gem = 100;

			msData.Add (data_7.key, data_7);

			SecretaryLevelTemplate data_8 = new SecretaryLevelTemplate ();
			data_8.key = "8";
			data_8.time = 150;
			data_8.carriernum_gem = 100;

			msData.Add (data_8.key, data_8);

			SecretaryLevelTemplate data_9 = new SecretaryLevelTemplate ();
			data_9.key = "9";
			data_9.time = 165;
			data_9.carriernum_gem = 100;

			msData.Add (data_9.key, data_9);

			SecretaryLevelTemplate data_10 = new SecretaryLevelTemplate ();
			data_10.key = "10";
			data_10.time = 180;
			data_10.carriernum_gem = 100;

			msData.Add (data_10.key, data_10);

			SecretaryLevelTemplate data_11 = new SecretaryLevelTemplate ();
			data_11.key = "11";
			data_11.time = 195;
			data_11.carriernum_gem = 100;

			msData.Add (data_11.key, data_11);

			SecretaryLevelTemplate data_12 = new SecretaryLevelTemplate ();
			data_12.key = "12";
			data_12.time = 210;
			data_12.carriernum_gem = 100;

			msData.Add (data_12.key, data_12);

			SecretaryLevelTemplate data_13 = new SecretaryLevelTemplate ();
			data_13.key = "13";
			data_13.time = 225;
			data_13.carriernum_gem = 100;

			msData.Add (data_13.key, data_13);

			SecretaryLevelTemplate data_14 = new SecretaryLevelTemplate ();
			data_14.key = "14";
			data_14.time = 240;
			data_14.carriernum_gem = 100;

			msData.Add (data_14.key, data_14);

			SecretaryLevelTemplate data_15 = new SecretaryLevelTemplate ();
			data_15.key = "15";
			data_15.time = 255;
			data_15.carriernum_gem = 100;

			msData.Add (data_15.key, data_15);

			SecretaryLevelTemplate data_16 = new SecretaryLevelTemplate ();
			data_16.key = "16";
			data_16.time = 270;
			data_16.carriernum_gem = 100;

			msData.Add (data_16.key, data_16);

			SecretaryLevelTemplate data_17 = new SecretaryLevelTemplate ();
			data_17.key = "17";
			data_17.time = 285;
			data_17.carriernum_gem = 100;

			msData.Add (data_17.key, data_17);

			SecretaryLevelTemplate data_18 = new SecretaryLevelTemplate ();
			data_18.key = "18";
			data_18.time = 300;
			data_18.carriernum_gem = 100;

			msData.Add (data_18.key, data_18);

			SecretaryLevelTemplate data_19 = new SecretaryLevelTemplate ();
			data_19.key = "19";
			data_19.time = 315;
			data_19.carriernum_gem = 100;

			msData.Add (data_19.key, data_19);

			SecretaryLevelTemplate data_20 = new SecretaryLevelTemplate ();
			data_20.key = "20";
			data_20.time = 330;
			data_20.carriernum_gem = 100;

			msData.Add (data_20.key, data_20);

			SecretaryLevelTemplate data_21 = new SecretaryLevelTemplate ();
			data_21.key = "21";
			data_21.time = 345;
			data_21.carriernum_gem = 100;

			msData.Add (data_21.key, data_21);

			SecretaryLevelTemplate data_22 = new SecretaryLevelTemplate ();
			data_22.key = "22";
			data_22.time = 360;
			data_22.carriernum_gem = 100;

			msData.Add (data_22.key, data_22);

			SecretaryLevelTemplate data_23 = new SecretaryLevelTemplate ();
			data_23.key = "23";
			data_23.time = 375;
			data_23.carriernum_gem = 100;

			msData.Add (data_23.key, data_23);

			SecretaryLevelTemplate data_24 = new SecretaryLevelTemplate ();
			data_24.key = "24";
			data_24.time = 390;
			data_24.carriernum_gem = 100;

			msData.Add (data_24.key, data_24);

			SecretaryLevelTemplate data_25 = new SecretaryLevelTemplate ();
			data_25.key = "25";
			data_25.time = 405;
			data_25.carriernum_gem = 100;

			msData.Add (data_25.key, data_25);

			SecretaryLevelTemplate data_26 = new SecretaryLevelTemplate ();
			data_26.key = "26";
			data_26.time = 420;
			data_26.carriernum_gem = 100;

			msData.Add (data_26.key, data_26);

			SecretaryLevelTemplate data_27 = new SecretaryLevelTemplate ();
			data_27.key = "27";
			data_27.time = 435;
			data_27.carriernum_gem = 100;

			msData.Add (data_27.key, data_27);

			SecretaryLevelTemplate data_28 = new SecretaryLevelTemplate ();
			data_28.key = "28";
			data_28.time = 450;
			data_28.carriernum_gem = 100;

			msData.Add (data_28.key, data_28);

			SecretaryLevelTemplate data_29 = new SecretaryLevelTemplate ();
			data_29.key = "29";
			data_29.time = 465;
			data_29.carriernum_gem = 100;

			msData.Add (data_29.key, data_29);

			SecretaryLevelTemplate data_30 = new SecretaryLevelTemplate ();
			data_30.key = "30";
			data_30.time = 480;
			data_30.carriernum_gem = 100;

			msData.Add (data_30.key, data_30);

		}
		// Returns the live table, so an entry a caller adds or removes is seen by later Tem and
		// Lis calls.
		return msData;
	}

    public static SecretaryLevelTemplate Tem(params object[] keys)
    {
        Dic();
		// With no arguments keys[0] throws IndexOutOfRangeException, and a null first argument
		// throws on ToString.
		System.Text.StringBuilder temKeys = new System.Text.StringBuilder(keys[0].ToString());
        if (keys.Length > 1)
        {
            for (int i = 1; i < keys.Length; i++)
            {
                temKeys.Append(":").Append(keys[i].ToString());
            }
        }
        SecretaryLevelTemplate data;
		// A key outside the table, for example Tem(31), returns null, so callers must check before
		// reading fields.
		if (msData.TryGetValue (temKeys.ToString(), out data)) {
			return data;
		} else {
			return null;
		}
    }


	/// <summary>
	/// Shared by all callers of the class; msIsInit records whether it has been filled yet.
	/// </summary>
	protected static System.Collections.Generic.Dictionary<string, SecretaryLevelTemplate> msData = new System.Collections.Generic.Dictionary<string, SecretaryLevelTemplate>();
	protected static bool msIsInit = false;
}
