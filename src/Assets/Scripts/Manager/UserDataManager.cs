/*
 * Keeps player progress as public properties on a singleton and saves them as one JSON string
 * under a single PlayerPrefs key. Loading reads that string into a fresh instance, then copies
 * every writable property not marked JsonIgnore onto the singleton. TotalCoin is kept out of the
 * JSON and travels as a string through TotalCoinValue. The upgrade getters read per-city table
 * rows keyed by CurMissionId * 1000 + level, so most of them depend on the current city.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using UnityEngine;

/// <summary>
/// 通关城市的记录
/// </summary>
public class MissionClearData
{
	public int id;
	public string allIncome;
	public int allCustomNum;
	public string earningPower;
}

/// <summary>
/// 玩家存档：启动时读取，离开时保存
/// </summary>
public class UserDataManager : BaseSingleton<UserDataManager>
{
	const string SaveKey = "UserData";

	/// <summary>
	/// IncludeFields lets the public fields of MissionClearData be written and read; otherwise only
	/// properties would be serialized.
	/// </summary>
	static readonly JsonSerializerOptions msJsonOptions = new JsonSerializerOptions { IncludeFields = true };

	public int Level { get; set; } = 1;
	public float TotalExp { get; set; }
	public int CurMissionId { get; set; } = 1;
	public List<MissionClearData> MissionClearDatas { get; set; } = new List<MissionClearData>();
	public int GoneCustomerCount { get; set; }
	[JsonIgnore]
	public BigDecimal TotalCoin { get; set; } = new BigDecimal("0");
	/// <summary>
	/// On load, the copy sets this property, and its setter rebuilds TotalCoin from the saved
	/// string.
	/// </summary>
	public string TotalCoinValue
	{
		get { return TotalCoin.GetValue(); }
		set { TotalCoin = new BigDecimal(value); }
	}

	private int m_gem;
	/// <summary>
	/// Each assignment notifies listeners, including the one made while LoadUserData copies values.
	/// </summary>
	public int Gem
	{
		get { return m_gem; }
		set
		{
			m_gem = value;
			EventMgr.Notify((int)EventEnum.OnCoinChanged);
		}
	}

	public int Main_carrierNum_lv { get; set; } = 1;
	public int Main_income_lv { get; set; } = 1;
	public int Main_speed_lv { get; set; } = 1;
	public int Minor_lineCount_lv { get; set; }
	public int Minor_lineupRate_lv { get; set; }
	public int Minor_beverage_lv { get; set; }
	public int Minor_speed_lv { get; set; }
	public int Minor_income_lv { get; set; }
	public bool IsOpenRailing { get; set; }
	public bool IsOpenHorn { get; set; }
	public bool IsOpenLannes { get; set; }
	public bool IsOpenGift { get; set; }
	public bool IsOpenAir { get; set; }

	public bool IsOpenGuide { get; set; } = true;
	public bool IsGuideLinliaoji5 { get; set; }
	public bool IsGuideLinliaoji6 { get; set; }
	public DateTime LastSignInDate { get; set; } = DateTime.MinValue;
	public DateTime LastLeaveDate { get; set; } = DateTime.MinValue;
	public float CumulativeTime { get; set; }

	public bool IsHireManager { get; set; }
	public int HireManagerLv { get; set; }
	/// <summary>
	/// 离线收益的最长时间（分钟），随秘书等级
	/// </summary>
	public float OffLineTimeMins
	{
		// It has no setter, so LoadUserData skips it; its value always comes from the table row
		// for HireManagerLv.
		get { return SecretaryLevelTemplate.Tem(HireManagerLv).time; }
	}

	public bool IsNewCardForRed { get; set; }
	public int CumulativeOpenEggNum { get; set; }
	public int FreeOpenEggNum { get; set; } = 1;
	public bool IsGetFirstFreeCard { get; set; }
	public int lottery10 { get; set; }
	public bool IsGetFirstFreeAd { get; set; }
	public float WelfareCDTime { get; set; }
	public int WelfareWatchAdsNum { get; set; } = 3;
	public float BabyGameBallCDTime { get; set; }
	public bool IsBabyGameStop { get; set; }
	public float BabyGameBallNewGrade { get; set; }

	public List<string> CurTasks { get; set; } = new List<string>();
	public List<string> SentedTaskKeys { get; set; } = new List<string>();
	public int Condition_qiandao_num { get; set; }
	public int Condition_rewardAd_num { get; set; }
	public List<CardStruct> Cards { get; set; } = new List<CardStruct>();

	/// <summary>
	/// 读取存档，没有存档时是新玩家
	/// </summary>
	public void LoadUserData()
	{
		string json = PlayerPrefs.GetString(SaveKey, string.Empty);
		// With no save, the copy source is a new instance, so every copied property returns to its
		// initializer value, such as Level 1 and FreeOpenEggNum 1.
		UserDataManager data = string.IsNullOrEmpty(json) ? new UserDataManager() : JsonSerializer.Deserialize<UserDataManager>(json, msJsonOptions);
		foreach (var property in typeof(UserDataManager).GetProperties())
		{
			// Only properties are copied; m_gem is restored through the Gem setter.
			if (property.CanWrite && property.GetCustomAttributes(typeof(JsonIgnoreAttribute), false).Length == 0)
			{
				property.SetValue(this, property.GetValue(data));
			}
		}
	}

	public void SaveUserData()
	{
		PlayerPrefs.SetString(SaveKey, JsonSerializer.Serialize(this, msJsonOptions));
		PlayerPrefs.Save();
	}

	public void ClearData()
	{
		PlayerPrefs.DeleteKey(SaveKey);
		// Once the key is gone, the load takes the empty-string path and resets the properties to
		// defaults; nothing is written back until SaveUserData runs.
		LoadUserData();
	}

	/// <summary>
	/// 加经验（flag 时宣传技能经验x2），够升级时通知显示升级按钮
	/// </summary>
	public void AddExp(float exp, bool flag = true)
	{
		// For example, 5 exp while skill 2 runs adds 10; with flag false it adds 5.
		TotalExp += exp * (flag && SkillManager.instance.IsRunning(2) ? 2 : 1);
		// The key is the city times 1000 plus the level: city 2 at level 7 reads "2007".
		MissionLevelTemplate config = MissionLevelTemplate.Tem((CurMissionId * 1000 + Level).ToString());
		// This only signals that a level-up is possible and leaves Level unchanged. A missing row
		// or a level at the city cap sends nothing.
		if (config != null && Level < MissionTemplate.Tem(CurMissionId).level_max && TotalExp >= config.max_level)
		{
			EventMgr.Notify((int)EventEnum.PlayerLevelChange);
		}
	}

	public void AfterLevelUp()
	{
		// Broadcasts whatever Level currently holds and then saves.
		EventMgr.Notify((int)EventEnum.OnLevelUp, Level);
		SaveUserData();
	}

	/// <summary>
	/// 当前城市主线的最高等级
	/// </summary>
	public int GetMain_lv_max()
	{
		int max = 0;
		foreach (var config in MainTemplate.Lis())
		{
			// A key like "3012" divided by 1000 gives city 3. A key that is not an integer makes
			// int.Parse throw.
			if (int.Parse(config.key) / 1000 == CurMissionId)
			{
				max = Math.Max(max, config.level);
			}
		}
		// The result is 0 when no row belongs to the current city.
		return max;
	}

	/// <summary>
	/// 当前城市专线的最高等级
	/// </summary>
	public int GetMinor_lv_max()
	{
		int max = 0;
		foreach (var config in MinorTemplate.Lis())
		{
			if (int.Parse(config.key) / 1000 == CurMissionId)
			{
				max = Math.Max(max, config.level);
			}
		}
		return max;
	}

	MinorTemplate MinorConfig(int level, bool isNext)
	{
		// isNext reads the following level's row: city 1, level 4, next gives "1005".
		return MinorTemplate.Tem((CurMissionId * 1000 + level + (isNext ? 1 : 0)).ToString());
	}

	/// <summary>
	/// 排队人数
	/// </summary>
	public int GetlineCount(bool isNext)
	{
		return MinorConfig(Minor_lineCount_lv, isNext).classify;
	}

	/// <summary>
	/// 排队频率
	/// </summary>
	public float GetlineRate(bool isNext)
	{
		return MinorConfig(Minor_lineupRate_lv, isNext).rate;
	}

	/// <summary>
	/// 饮品收入
	/// </summary>
	public int GetBeverageIncome(bool isNext)
	{
		return MinorConfig(Minor_beverage_lv, isNext).extra_price;
	}

	/// <summary>
	/// 饮品出杯速度（表里是百分比 *100）
	/// </summary>
	public float GetMinorSpeed(bool isNext)
	{
		// The table value is divided by 10000: 2500 becomes 0.25.
		return MinorConfig(Minor_speed_lv, isNext).extra_speed / 10000f;
	}

	/// <summary>
	/// 饮品收入增加（表里是百分比 *100）
	/// </summary>
	public float GetBeverageIncomeRise(bool isNext)
	{
		return MinorConfig(Minor_income_lv, isNext).extra_price_rise / 10000f;
	}

	/// <summary>
	/// 这个任务的“完成”打点是否已发过，没发过时记下
	/// </summary>
	public bool IsSentedTaskKeys(string taskKey)
	{
		// This checks and records in one call, so the first call for a key returns false and later
		// calls return true.
		if (SentedTaskKeys.Contains(taskKey))
		{
			return true;
		}
		SentedTaskKeys.Add(taskKey);
		return false;
	}

	public bool IsToday(DateTime date)
	{
		// Compares local calendar days only; the time of day is ignored.
		return date.Date == DateTime.Now.Date;
	}
}
