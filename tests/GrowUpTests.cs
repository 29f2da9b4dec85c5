/*
 * Drives the grow-up panel through its minor line-count upgrade. A tap pays the shown cost and
 * raises the level. A tap with no coins changes nothing. At the cap a tap neither raises the level
 * nor takes coins. Guide step 5 is forced by an event, so the panel opens under the guide, whose
 * target moves from the upgrade button to the close button.
 */
using QFramework;
using UnityEngine;
using Xunit;

public class GrowUpTests : GameTest
{
	[Fact]
	public void MinorUpgradePaysRaisesItsLevelAndStopsAtTheCap()
	{
		StartPlaying();
		UserDataManager data = UserDataManager.instance;
		CoinManager.instance.AddCoin(1000);
		string cost = CoinManager.instance.GetNeedCoin(UseCoinType.minor_lineCount).GetValue();
		string coins = data.TotalCoin.GetValue();
		// Sending OnGuideNext with "5" starts guide step 5 directly instead of playing up to it.
		EventMgr.Notify((int)EventEnum.OnGuideNext, "5");
		Tap("UIMainPanel/BtnGrowUp");
		EngineHost.Run(0.3f);
		// guide step 5.1 follows: the first upgrade, without step 5's frame
		Assert.Same(Node("UIGrowUpPanel/Grow1/BtnGrow1_lineupNum").GetComponent<UnityEngine.UI.Image>(), UIMgr.GetPanel<UIGameGuidePanel>().mData.targetBtn);
		Assert.False(Shown("UIGameGuidePanel/Frame"));
		Assert.Equal("30%", TextOf("UIGrowUpPanel/Grow2/TextGrow2_lineupRate"));
		Assert.False(Node("UIGrowUpPanel/Grow3/BtnGrow3_getCoin").gameObject.activeSelf);

		Tap("UIGrowUpPanel/Grow1/BtnGrow1_lineupNum");

		Assert.Equal(1, data.Minor_lineCount_lv);
		// guide step 5.2 follows: the close button
		Assert.Same(Node("UIGrowUpPanel/BtnClose").GetComponent<UnityEngine.UI.Image>(), UIMgr.GetPanel<UIGameGuidePanel>().mData.targetBtn);
		Assert.True(data.IsOpenRailing);
		// The cost is read before the tap, and the balance is compared as parsed longs, so the tap
		// must take exactly that cost.
		Assert.Equal((long.Parse(coins) - long.Parse(cost)).ToString(), data.TotalCoin.GetValue());
		Assert.Equal("LV.1", TextOf("UIGrowUpPanel/Grow1/lvText1"));
		Assert.Equal(data.GetlineCount(false).ToString(), TextOf("UIGrowUpPanel/Grow1/TextGrow1_lineupNum"));

		data.TotalCoin = new BigDecimal("0");
		Tap("UIGrowUpPanel/Grow2/BtnGrow2_lineupRate");
		Assert.Equal(0, data.Minor_lineupRate_lv);

		// One level below the cap and with ample coins, the first tap reaches the cap and the
		// button then reads MAX. The second tap must keep both the level and the balance.
		data.Minor_lineCount_lv = data.GetMinor_lv_max() - 1;
		CoinManager.instance.AddCoin("999999999999");
		Tap("UIGrowUpPanel/Grow1/BtnGrow1_lineupNum");
		Assert.Equal("MAX", TextOf("UIGrowUpPanel/Grow1/BtnGrow1_lineupNum/TextNeedCoin1"));
		coins = data.TotalCoin.GetValue();
		Tap("UIGrowUpPanel/Grow1/BtnGrow1_lineupNum");
		Assert.Equal(data.GetMinor_lv_max(), data.Minor_lineCount_lv);
		Assert.Equal(coins, data.TotalCoin.GetValue());
	}
}
