/*
 * Runs the carriers of the main line. Each carrier keeps its own elapsed time, finishes a ride
 * when that time reaches RideTime, and then grants RideGain coins and RideExp experience. Levels
 * come from UserDataManager and the per-mission tables; upgrade events raise a level, and a
 * carrier upgrade rebuilds the carriers. The static formulas are also used by CardManager for
 * income per second and offline rewards. HUD bars and numbers are requested only through EventMgr.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 主线：台车一趟趟跑，每趟赚金币和经验
/// </summary>
public class MainLine : MonoBehaviour
{
	readonly List<Transform> m_carriers = new List<Transform>();
	readonly List<float> m_rideTimes = new List<float>();

	void Start()
	{
		EventMgr.Register((int)EventEnum.OnCarryUp, OnCarryUp);
		EventMgr.Register((int)EventEnum.OnLvUpMainIncom, OnLvUpMainIncom);
		EventMgr.Register((int)EventEnum.OnLvUpMainSpeed, OnLvUpMainSpeed);
		EventMgr.Register((int)EventEnum.MissionTaskFinishChange, OnMissionChange);
		FlushCarriers();
	}

	/// <summary>
	/// EventMgr keeps handlers after this object is destroyed, so the same method groups are passed
	/// again to remove them.
	/// </summary>
	void OnDestroy()
	{
		EventMgr.Unregister((int)EventEnum.OnCarryUp, OnCarryUp);
		EventMgr.Unregister((int)EventEnum.OnLvUpMainIncom, OnLvUpMainIncom);
		EventMgr.Unregister((int)EventEnum.OnLvUpMainSpeed, OnLvUpMainSpeed);
		EventMgr.Unregister((int)EventEnum.MissionTaskFinishChange, OnMissionChange);
	}

	static MainTemplate Config(int level)
	{
		// Table rows are keyed by mission × 1000 + level, so mission 2 at level 15 reads row 2015.
		return MainTemplate.Tem((UserDataManager.instance.CurMissionId * 1000 + level).ToString());
	}

	/// <summary>
	/// 台车数量
	/// </summary>
	public static int CarrierNum()
	{
		return Config(UserDataManager.instance.Main_carrierNum_lv).carriernum;
	}

	/// <summary>
	/// 一趟的时间（秒）：专线的速度加快，可乐技能生效时速度x2
	/// </summary>
	public static float RideTime()
	{
		// With a speed of 10, a minor speed bonus of 0.25 and skill 3 running, a ride takes 10 /
		// (1.25 × 2) = 4 s.
		float speedUp = (1 + UserDataManager.instance.GetMinorSpeed(false)) * (SkillManager.instance.IsRunning(3) ? 2 : 1);
		return Config(UserDataManager.instance.Main_speed_lv).speed / speedUp;
	}

	/// <summary>
	/// 一趟的收益：票价加上卡牌的金钱收益加成，再加上专线饮品的收入和它的增加
	/// </summary>
	public static int RideGain()
	{
		UserDataManager data = UserDataManager.instance;
		// The card buff is in hundredths of a percent, so a price of 100 with a buff of 2500 gives
		// 125. A beverage income of 10 with a rise of 0.5 adds 15, for 140. The int cast drops any
		// fraction.
		double price = (double)Config(data.Main_income_lv).price * (10000 + CardManager.instance.GetBuffValue(CardBuff.Income)) / 10000;
		return (int)(price + data.GetBeverageIncome(false) * (1 + data.GetBeverageIncomeRise(false)));
	}

	/// <summary>
	/// 一趟的经验，加上卡牌的经验加成
	/// </summary>
	public static float RideExp()
	{
		return MissionTemplate.Tem(UserDataManager.instance.CurMissionId).exp * (10000 + CardManager.instance.GetBuffValue(CardBuff.Exp)) / 10000f;
	}

	void OnCarryUp()
	{
		UserDataManager.instance.Main_carrierNum_lv++;
		FlushCarriers();
	}

	void OnLvUpMainIncom()
	{
		UserDataManager.instance.Main_income_lv++;
	}

	void OnLvUpMainSpeed()
	{
		UserDataManager.instance.Main_speed_lv++;
	}

	/// <summary>
	/// 新城市从它表里的第一级开始
	/// </summary>
	void OnMissionChange()
	{
		UserDataManager data = UserDataManager.instance;
		// A new mission restarts at the level of its row 1 with zero experience. Main upgrades
		// reset to that row's level, and minor upgrades to the level of the MinorTemplate row at
		// mission × 1000.
		data.Level = MissionLevelTemplate.Tem((data.CurMissionId * 1000 + 1).ToString()).level;
		data.TotalExp = 0;
		data.Main_carrierNum_lv = data.Main_income_lv = data.Main_speed_lv = Config(1).level;
		data.Minor_lineCount_lv = data.Minor_lineupRate_lv = data.Minor_beverage_lv = data.Minor_speed_lv = data.Minor_income_lv = MinorTemplate.Tem((data.CurMissionId * 1000).ToString()).level;
		FlushCarriers();
		// OnCoinChanged listeners are told to re-read values after the reset.
		EventMgr.Notify((int)EventEnum.OnCoinChanged);
	}

	/// <summary>
	/// 按台车数量等级摆放台车
	/// </summary>
	void FlushCarriers()
	{
		int num = CarrierNum();
		// An unchanged count keeps the current ride progress.
		if (num == m_carriers.Count)
		{
			return;
		}
		// HUD listeners are told to clear before any carrier is destroyed or added.
		EventMgr.Notify((int)EventEnum.OnClearMachineHudHandler);
		while (m_carriers.Count > num)
		{
			Destroy(m_carriers[m_carriers.Count - 1].gameObject);
			m_carriers.RemoveAt(m_carriers.Count - 1);
		}
		while (m_carriers.Count < num)
		{
			Transform carrier = new GameObject("HudScheduleTrs").transform;
			carrier.SetParent(transform);
			// Carriers are placed one unit apart along x by index.
			carrier.localPosition = new Vector3(m_carriers.Count, 0, 0);
			m_carriers.Add(carrier);
		}
		m_rideTimes.Clear();
		// Every rebuild restarts the rides with negative offsets: 4 carriers and an 8 s ride give
		// 0, -2, -4 and -6, so each carrier starts 2 s after the previous one.
		for (int i = 0; i < m_carriers.Count; i++)
		{
			// 台车错开出发
			m_rideTimes.Add(-RideTime() * i / m_carriers.Count);
		}
	}

	void Update()
	{
		// Read once per frame so every carrier uses the same ride time, and a change also applies
		// to rides in progress.
		float rideTime = RideTime();
		for (int i = 0; i < m_carriers.Count; i++)
		{
			// True on the frame a carrier's time crosses from zero or below to above zero, which
			// starts the bar for a staggered carrier. Carrier 0 starts at 0 and gets its bar on
			// the first frame.
			if (m_rideTimes[i] <= 0 && m_rideTimes[i] + Time.deltaTime > 0)
			{
				EventMgr.Notify((int)EventEnum.OnShowHudScheduleHandler, m_carriers[i], rideTime);
			}
			m_rideTimes[i] += Time.deltaTime;
			if (m_rideTimes[i] >= rideTime)
			{
				// Time past rideTime is dropped on reset.
				m_rideTimes[i] = 0;
				Ride(m_carriers[i]);
				EventMgr.Notify((int)EventEnum.OnShowHudScheduleHandler, m_carriers[i], rideTime);
			}
		}
	}

	void Ride(Transform carrier)
	{
		// Computed once so the floating number matches the coins added.
		int gain = RideGain();
		EventMgr.Notify((int)EventEnum.OnShowHudNumberHandler, carrier, gain);
		UserDataManager.instance.AddExp(RideExp());
		CoinManager.instance.AddCoin(gain);
		UserDataManager.instance.GoneCustomerCount++;
	}
}
