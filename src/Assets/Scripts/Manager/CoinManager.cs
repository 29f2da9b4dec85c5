/*
 * Changes the coin total held in UserDataManager and prices upgrades. Every coin change goes
 * through OnCoinChanged, which posts OnCoinChanged and rechecks whether the next mission can open.
 * That check posts OnMissionComplete only when its result differs from the previous one.
 * IsEnoughToBuy checks and deducts in one call, so a true result means the coins are already
 * spent.
 */
using System.Globalization;

/// <summary>
/// 升级花费金币的项目
/// </summary>
public enum UseCoinType
{
	main_carrierNum,
	main_income,
	main_speed,
	minor_lineCount,
	minor_lineRate,
	minor_beverage,
	minor_speed,
	minor_income,
}

/// <summary>
/// 金币：加金币、升级花费、能否开启下一个城市
/// </summary>
public class CoinManager : BaseSingleton<CoinManager>
{
	/// <summary>
	/// Last result of CheckIsMissionComplete; it starts false, so the first true result is posted.
	/// </summary>
	private bool m_isMissionComplete;

	public void AddCoin(int coin, bool flag = true)
	{
		// Both overloads parse into BigDecimal and go through the BigDecimal overload.
		AddCoin(new BigDecimal(coin.ToString()), flag);
	}

	public void AddCoin(string coin, bool flag = true)
	{
		AddCoin(new BigDecimal(coin), flag);
	}

	public void AddCoin(BigDecimal coin, bool flag = true)
	{
		UserDataManager.instance.TotalCoin += coin;
		OnCoinChanged();
	}

	/// <summary>
	/// 金币够时扣除并返回 true
	/// </summary>
	public bool IsEnoughToBuy(UseCoinType type)
	{
		BigDecimal needCoin = GetNeedCoin(type);
		if (UserDataManager.instance.TotalCoin < needCoin)
		{
			return false;
		}
		// Deducted before notifying, so listeners read the new total.
		UserDataManager.instance.TotalCoin -= needCoin;
		OnCoinChanged();
		return true;
	}

	/// <summary>
	/// 升到下一级需要的金币，减去卡牌的养成消耗减少
	/// </summary>
	public BigDecimal GetNeedCoin(UseCoinType type)
	{
		UserDataManager data = UserDataManager.instance;
		int mission = data.CurMissionId * 1000;
		float needCoin = 0;
		switch (type)
		{
			case UseCoinType.main_carrierNum:
				// The cost of the next level is read from the row of the current level, keyed by
				// mission × 1000 + level.
				needCoin = MainTemplate.Tem((mission + data.Main_carrierNum_lv).ToString()).carriernum_godlen;
				break;
			case UseCoinType.main_income:
				needCoin = MainTemplate.Tem((mission + data.Main_income_lv).ToString()).price_godlen;
				break;
			case UseCoinType.main_speed:
				needCoin = MainTemplate.Tem((mission + data.Main_speed_lv).ToString()).speed_godlen;
				break;
			case UseCoinType.minor_lineCount:
				needCoin = MinorTemplate.Tem((mission + data.Minor_lineCount_lv).ToString()).classify_godlen;
				break;
			case UseCoinType.minor_lineRate:
				needCoin = MinorTemplate.Tem((mission + data.Minor_lineupRate_lv).ToString()).rate_godlen;
				break;
			case UseCoinType.minor_beverage:
				needCoin = MinorTemplate.Tem((mission + data.Minor_beverage_lv).ToString()).extra_price_godlen;
				break;
			case UseCoinType.minor_speed:
				needCoin = MinorTemplate.Tem((mission + data.Minor_speed_lv).ToString()).extra_speed_godlen;
				break;
			case UseCoinType.minor_income:
				needCoin = MinorTemplate.Tem((mission + data.Minor_income_lv).ToString()).extra_price_rise_godlen;
				break;
		}
		// UpgradeCost is in hundredths of a percent: a cost of 2000 with a buff of 1500 becomes
		// 2000 × 8500 / 10000 = 1700, rounded to a whole number before parsing.
		double cost = (double)needCoin * (10000 - CardManager.instance.GetBuffValue(CardBuff.UpgradeCost)) / 10000;
		return new BigDecimal(cost.ToString("0", CultureInfo.InvariantCulture));
	}

	/// <summary>
	/// 下一个城市能否开启：等级和金币都够
	/// </summary>
	public bool CheckIsMissionComplete()
	{
		// A missing next mission counts as not complete.
		MissionTemplate next = MissionTemplate.Tem(UserDataManager.instance.CurMissionId + 1);
		bool isComplete = next != null && UserDataManager.instance.Level >= next.level && UserDataManager.instance.TotalCoin >= new BigDecimal(next.golden);
		if (isComplete != m_isMissionComplete)
		{
			m_isMissionComplete = isComplete;
			EventMgr.Notify((int)EventEnum.OnMissionComplete, isComplete);
		}
		return isComplete;
	}

	void OnCoinChanged()
	{
		EventMgr.Notify((int)EventEnum.OnCoinChanged);
		CheckIsMissionComplete();
	}
}
