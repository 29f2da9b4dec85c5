/*
 * Checks CoinManager's upgrade prices for each upgrade type at set levels, the discount a levelled
 * card applies, and the rule that completing a mission needs both the player level and the coin
 * total.
 */
using System.Collections.Generic;
using QFramework;
using Xunit;

public class CoinTests : GameTest
{
	[Fact]
	public void GetNeedCoinReadsEachUpgradesCostAtItsLevel()
	{
		StartGame();
		UserDataManager data = UserDataManager.instance;
		data.Main_carrierNum_lv = 3;
		data.Main_income_lv = 2;
		data.Main_speed_lv = 50;
		data.Minor_lineCount_lv = 1;
		data.Minor_lineupRate_lv = 2;
		data.Minor_beverage_lv = 3;
		data.Minor_speed_lv = 4;
		data.Minor_income_lv = 5;
		// Main upgrade costs at levels 3, 2 and 50 are fixed figures. Each minor cost is the
		// golden-cost field of MinorTemplate row 1000+level.
		Assert.Equal("840", CoinManager.instance.GetNeedCoin(UseCoinType.main_carrierNum).GetValue());
		Assert.Equal("540", CoinManager.instance.GetNeedCoin(UseCoinType.main_income).GetValue());
		Assert.Equal("138924400", CoinManager.instance.GetNeedCoin(UseCoinType.main_speed).GetValue());
		Assert.Equal(MinorTemplate.Tem("1001").classify_godlen.ToString(), CoinManager.instance.GetNeedCoin(UseCoinType.minor_lineCount).GetValue());
		Assert.Equal(MinorTemplate.Tem("1002").rate_godlen.ToString(), CoinManager.instance.GetNeedCoin(UseCoinType.minor_lineRate).GetValue());
		Assert.Equal(MinorTemplate.Tem("1003").extra_price_godlen.ToString(), CoinManager.instance.GetNeedCoin(UseCoinType.minor_beverage).GetValue());
		Assert.Equal(MinorTemplate.Tem("1004").extra_speed_godlen.ToString(), CoinManager.instance.GetNeedCoin(UseCoinType.minor_speed).GetValue());
		Assert.Equal(MinorTemplate.Tem("1005").extra_price_rise_godlen.ToString(), CoinManager.instance.GetNeedCoin(UseCoinType.minor_income).GetValue());

		// card 1003 at level 5: upgrades cost 10% less
		data.Cards.Add(new CardStruct { Id = 1003, Level = 5 });
		// Worked example of the 10% discount: 840 × 0.9 = 756.
		Assert.Equal("756", CoinManager.instance.GetNeedCoin(UseCoinType.main_carrierNum).GetValue());
	}

	[Fact]
	public void TheNextCityNeedsBothItsLevelAndItsCoins()
	{
		StartGame();
		var heard = new List<bool>();
		EventMgr.Register<bool>((int)EventEnum.OnMissionComplete, heard.Add);
		// Level 30 with 149999999 coins fails. One more coin, making 150000000, passes. Dropping
		// to level 29 fails again.
		UserDataManager.instance.Level = 30;
		CoinManager.instance.AddCoin("149999999");
		Assert.False(CoinManager.instance.CheckIsMissionComplete());
		CoinManager.instance.AddCoin(1);
		Assert.True(CoinManager.instance.CheckIsMissionComplete());
		UserDataManager.instance.Level = 29;
		Assert.False(CoinManager.instance.CheckIsMissionComplete());
		// The check ran three times, yet only true then false were heard.
		Assert.Equal(new[] { true, false }, heard);
	}
}
