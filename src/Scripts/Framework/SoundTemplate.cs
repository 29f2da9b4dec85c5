/// <summary>
/// Keeps eight sound settings in a static dictionary whose keys are two colon-separated parts,
/// filled on the first call to Dic. Tem joins its arguments with ":", so passing the two parts
/// separately reaches the same row as passing the whole key. Lis turns its arguments into a
/// colon-ended prefix, so a single first-part argument returns all rows sharing that part. The key,
/// not the Name field, identifies a row; Name is a separate string.
/// </summary>
public class SoundTemplate
{

	public string key;

	/// <summary>
	/// In the table only "Common:sound_golden" sets this, and it names its own key; all other rows
	/// leave it empty.
	/// </summary>
	public string MutexSoundID;

	/// <summary>
	/// Empty in every row; MutexGapTime is 0 in every row as well.
	/// </summary>
	public string MutexAndStopSoundID;

	public float MutexGapTime;

	public string Name;

	/// <summary>
	/// Delay is 0 and Volume is 1 in every row; IsLoop is true only for "BGM:music_game".
	/// </summary>
	public float Delay;

	public bool IsLoop;

	public float Volume;


	public static System.Collections.Generic.List<SoundTemplate> Lis(params object[] keys)
	{
		Dic ();
		string filterKeys = string.Empty;
		foreach (var key in keys) {
			// Lis("Common") yields the filter "Common:", which matches all seven "Common:..." keys
			// and skips "BGM:music_game".
			filterKeys += key.ToString () + ":";
		}
		System.Collections.Generic.List<SoundTemplate> list = new System.Collections.Generic.List<SoundTemplate> ();
		foreach (var data in msData) {
			// Because a colon is added to each key before the test, Lis("Common",
			// "sound_eggmachine") uses "Common:sound_eggmachine:" and matches only that row, not
			// "Common:sound_eggmachine_get".
			if ((data.Key.ToString () + ":").StartsWith (filterKeys)) {
				list.Add (data.Value);
			}
		}
		return list;
	}

	public static System.Collections.Generic.Dictionary<string, SoundTemplate> Dic()
	{
		if (!msIsInit) {
			// The flag flips before the eight Add calls, so the table is built once; adding a row
			// whose key is already present would make Add throw.
			msIsInit = true;

			SoundTemplate data_BGM_music_game = new SoundTemplate ();
			data_BGM_music_game.key = "BGM:music_game";
			data_BGM_music_game.MutexSoundID = string.Empty;
			data_BGM_music_game.MutexAndStopSoundID = string.Empty;
			data_BGM_music_game.MutexGapTime = 0f;
			data_BGM_music_game.Name = "bg";
			data_BGM_music_game.Delay = 0f;
			data_BGM_music_game.IsLoop = true;
			data_BGM_music_game.Volume = 1f;

			msData.Add (data_BGM_music_game.key, data_BGM_music_game);

			SoundTemplate data_Common_sound_golden = new SoundTemplate ();
			data_Common_sound_golden.key = "Common:sound_golden";
			data_Common_sound_golden.MutexSoundID = "Common:sound_golden";
			data_Common_sound_golden.MutexAndStopSoundID = string.Empty;
			data_Common_sound_golden.MutexGapTime = 0f;
			data_Common_sound_golden.Name = "sound_golden";
			data_Common_sound_golden.Delay = 0f;
			data_Common_sound_golden.IsLoop = false;
			data_Common_sound_golden.Volume = 1f;

			msData.Add (data_Common_sound_golden.key, data_Common_sound_golden);

			SoundTemplate data_Common_sound_diamonds = new SoundTemplate ();
			data_Common_sound_diamonds.key = "Common:sound_diamonds";
			data_Common_sound_diamonds.MutexSoundID = string.Empty;
			data_Common_sound_diamonds.MutexAndStopSoundID = string.Empty;
			data_Common_sound_diamonds.MutexGapTime = 0f;
			data_Common_sound_diamonds.Name = "sound_diamonds";
			data_Common_sound_diamonds.Delay = 0f;
			data_Common_sound_diamonds.IsLoop = false;
			data_Common_sound_diamonds.Volume = 1f;

			msData.Add (data_Common_sound_diamonds.key, data_Common_sound_diamonds);

			SoundTemplate data_Common_sound_eggmachine = new SoundTemplate ();
			data_Common_sound_eggmachine.key = "Common:sound_eggmachine";
			data_Common_sound_eggmachine.MutexSoundID = string.Empty;
			data_Common_sound_eggmachine.MutexAndStopSoundID = string.Empty;
			data_Common_sound_eggmachine.MutexGapTime = 0f;
			data_Common_sound_eggmachine.Name = "sound_eggmachine";
			data_Common_sound_eggmachine.Delay = 0f;
			data_Common_sound_eggmachine.IsLoop = false;
			data_Common_sound_eggmachine.Volume = 1f;

			msData.Add (data_Common_sound_eggmachine.key, data_Common_sound_eggmachine);

			SoundTemplate data_Common_sound_eggmachine_get = new SoundTemplate ();
			data_Common_sound_eggmachine_get.key = "Common:sound_eggmachine_get";
			data_Common_sound_eggmachine_get.MutexSoundID = string.Empty;
			data_Common_sound_eggmachine_get.MutexAndStopSoundID = string.Empty;
			data_Common_sound_eggmachine_get.MutexGapTime = 0f;
			// Name differs from the key's second part here: the key ends in "sound_eggmachine_get"
			// but Name is "sound_eggmachine01".
			data_Common_sound_eggmachine_get.Name = "sound_eggmachine01";
			data_Common_sound_eggmachine_get.Delay = 0f;
			data_Common_sound_eggmachine_get.IsLoop = false;
			data_Common_sound_eggmachine_get.Volume = 1f;

			msData.Add (data_Common_sound_eggmachine_get.key, data_Common_sound_eggmachine_get);

			SoundTemplate data_Common_sound_button = new SoundTemplate ();
			data_Common_sound_button.key = "Common:sound_button";
			data_Common_sound_button.MutexSoundID = string.Empty;
			data_Common_sound_button.MutexAndStopSoundID = string.Empty;
			data_Common_sound_button.MutexGapTime = 0f;
			data_Common_sound_button.Name = "sound_button";
			data_Common_sound_button.Delay = 0f;
			data_Common_sound_button.IsLoop = false;
			data_Common_sound_button.Volume = 1f;

			msData.Add (data_Common_sound_button.key, data_Common_sound_button);

			SoundTemplate data_Common_sound_cultivate = new SoundTemplate ();
			data_Common_sound_cultivate.key = "Common:sound_cultivate";
			data_Common_sound_cultivate.MutexSoundID = string.Empty;
			data_Common_sound_cultivate.MutexAndStopSoundID = string.Empty;
			data_Common_sound_cultivate.MutexGapTime = 0f;
			data_Common_sound_cultivate.Name = "sound_cultivate";
			data_Common_sound_cultivate.Delay = 0f;
			data_Common_sound_cultivate.IsLoop = false;
			data_Common_sound_cultivate.Volume = 1f;

			msData.Add (data_Common_sound_cultivate.key, data_Common_sound_cultivate);

			SoundTemplate data_Common_sound_level = new SoundTemplate ();
			data_Common_sound_level.key = "Common:sound_level";
			data_Common_sound_level.MutexSoundID = string.Empty;
			data_Common_sound_level.MutexAndStopSoundID = string.Empty;
			data_Common_sound_level.MutexGapTime = 0f;
			data_Common_sound_level.Name = "sound_level";
			data_Common_sound_level.Delay = 0f;
			data_Common_sound_level.IsLoop = false;
			data_Common_sound_level.Volume = 1f;

			msData.Add (data_Common_sound_level.key, data_Common_sound_level);

		}
		return msData;
	}

    public static SoundTemplate Tem(params object[] keys)
    {
        Dic();
		System.Text.StringBuilder temKeys = new System.Text.StringBuilder(keys[0].ToString());
        if (keys.Length > 1)
        {
            for (int i = 1; i < keys.Length; i++)
            {
                // Tem("BGM", "music_game") builds "BGM:music_game"; Tem("BGM") alone builds "BGM",
                // which matches no row and returns null.
                temKeys.Append(":").Append(keys[i].ToString());
            }
        }
        SoundTemplate data;
		if (msData.TryGetValue (temKeys.ToString(), out data)) {
			return data;
		} else {
			return null;
		}
    }


	/// <summary>
	/// Keys contain ":" themselves, which is why both Tem and Lis can split a key across arguments.
	/// </summary>
	protected static System.Collections.Generic.Dictionary<string, SoundTemplate> msData = new System.Collections.Generic.Dictionary<string, SoundTemplate>();
	protected static bool msIsInit = false;
}
