/*
 * Plays the main screen through its buttons: the three main-line upgrades, the paper, cola and
 * money skills that appear during play, the quick task bar, each button's panel under both A/B
 * groups, and the shop. Several tests quit and Restart partway through, so only what was kept
 * carries over, then start again to check the next launch. ReachLevelTwo passes guide step 3 by a
 * real level-up, while ReachLevelSix only sets the level and calls AfterLevelUp.
 */
using System.Linq;
using QFramework;
using UnityEngine;
using Xunit;

public class MainScreenTests : GameTest
{
	[Fact]
	public void EachMainLineUpgradePaysAndRaisesItsLevelButNotWithoutCoins()
	{
		// The guide's first two steps are tapped by hand rather than through StartPlaying, so the
		// income and speed taps come right after them.
		StartGame();
		Tap("UIGameGuidePanel/BtnNext");
		EngineHost.Run(0.2f);
		Tap("UIMainPanel/BtnAddQuantity");
		Assert.Null(UIMgr.GetPanel<UIGameGuidePanel>());
		Tap("UIMainPanel/BtnIncreaseIncome");
		Tap("UIMainPanel/BtnIncreaseSpeed");
		UserDataManager data = UserDataManager.instance;
		// After these taps each upgrade is at level 2 and 500 coins are left. The asserts below
		// rest on these exact numbers.
		Assert.Equal(new[] { 2, 2, 2 }, new[] { data.Main_carrierNum_lv, data.Main_income_lv, data.Main_speed_lv });
		Assert.Equal("500", data.TotalCoin.GetValue());
		Assert.Equal(string.Format(Localization.Get("1104"), 2), TextOf("UIMainPanel/BtnAddQuantity/TextAddQuantity"));
		// The MainLine root must hold one child per carrier, as many as MainTemplate row "1002"
		// lists.
		Assert.Equal(MainTemplate.Tem("1002").carriernum, EngineHost.Roots.First(go => go.name == "MainLine").transform.childCount);

		Tap("UIMainPanel/BtnAddQuantity");
		// The carrier upgrade leaves 80 coins, less than the 540 the income upgrade now asks. So
		// the next tap must keep both the level and the balance, and the coin icon is hidden.
		Assert.Equal("80", data.TotalCoin.GetValue());
		Assert.Equal("540", TextOf("UIMainPanel/BtnIncreaseIncome/NeedCoin/TextIncreaseIncomeNeedCoin"));
		Tap("UIMainPanel/BtnIncreaseIncome");
		Assert.Equal(2, data.Main_income_lv);
		Assert.Equal("80", data.TotalCoin.GetValue());
		Assert.False(Shown("UIMainPanel/BtnIncreaseIncome/NeedCoin/RawImage"));

		// the first tap after a restart
		CoinManager.instance.AddCoin(1000);
		// Coins are added before quitting so the first tap after the restart can pay; it must
		// raise the income level from 2 to 3.
		EngineHost.Quit();
		Restart();
		StartGame();
		Tap("UIMainPanel/BtnIncreaseIncome");
		Assert.Equal(3, UserDataManager.instance.Main_income_lv);
	}

	/// <summary>
	/// Levels the new player up to level 2 through the top bar, past guide step 3 on the level-up button.
	/// </summary>
	void ReachLevelTwo()
	{
		StartPlaying();
		// Guide step 3 points at the level-up button, so its text must be showing before the tap
		// closes the guide.
		RunUntil(() => Shown("UITopSubPanel/BtnLevelUp"));
		Assert.Equal(Localization.Get("3003"), TextOf("UIGameGuidePanel/Frame/LocalTextInfo"));
		Tap("UITopSubPanel/BtnLevelUp");
		Assert.Null(UIMgr.GetPanel<UIGameGuidePanel>());
		// The level-up panel's get button appears only after a delay, and 1.1 s of game time
		// covers it.
		EngineHost.Run(1.1f);
		Tap("UILevelUpPanel/BtnGet");
	}

	[Fact]
	public void PublicityIsFreeTheFirstTimeAndDoublesTheRidesExpUntilItsCardsTimeIsUp()
	{
		ReachLevelTwo();
		// Card 1001 at level 1 is given so the publicity skill lasts that card's 65 s.
		UserDataManager.instance.Cards.Add(new CardStruct { Id = 1001, Level = 1 });
		RunUntil(() => Shown("UIMainPanel/Skill/BtnSkill2_paper"));
		Tap("UIMainPanel/Skill/BtnSkill2_paper");
		Assert.Null(UIMgr.GetPanel<UIGameGuidePanel>());
		Tap("UISkill2PaperPanel/BtnVideo");
		// The first video is free: it sets IsGetFirstFreeAd and leaves the reward-ad count at 0.
		Assert.True(UserDataManager.instance.IsGetFirstFreeAd);
		Assert.Equal(0, UserDataManager.instance.Condition_rewardAd_num);
		float start = UserDataManager.instance.CumulativeTime;

		float exp = UserDataManager.instance.TotalExp;
		int rides = UserDataManager.instance.GoneCustomerCount;
		RunUntil(() => UserDataManager.instance.GoneCustomerCount > rides);
		// While publicity runs, a finished ride adds twice the exp of MissionTemplate row 1; after
		// it ends, a ride adds it once.
		Assert.Equal(exp + 2 * MissionTemplate.Tem(1).exp, UserDataManager.instance.TotalExp);

		RunUntil(() => !Shown("UIMainPanel/Skill/BtnSkill2_paper"));
		// card 1001 at level 1: 65 s
		Assert.Equal(65, UserDataManager.instance.CumulativeTime - start, 0);
		exp = UserDataManager.instance.TotalExp;
		rides = UserDataManager.instance.GoneCustomerCount;
		RunUntil(() => UserDataManager.instance.GoneCustomerCount > rides);
		Assert.Equal(exp + MissionTemplate.Tem(1).exp, UserDataManager.instance.TotalExp);
	}

	[Fact]
	public void ColaDoublesTheSpeedTheInvestorPaysAndNoThanksDeclines()
	{
		ReachLevelTwo();
		// The flag is set before quitting, so the restarted game starts with the free video
		// already used.
		UserDataManager.instance.IsGetFirstFreeAd = true;
		EngineHost.Quit();
		Restart();
		StartGame();

		RunUntil(() => Shown("UIMainPanel/Skill/BtnSkill2_paper"));
		Tap("UIMainPanel/Skill/BtnSkill2_paper");
		Tap("UISkill2PaperPanel/BtnNoThanks");
		// No thanks hides the skill button without starting skill 2.
		Assert.False(Shown("UIMainPanel/Skill/BtnSkill2_paper"));
		Assert.False(SkillManager.instance.IsRunning(2));

		RunUntil(() => Shown("UIMainPanel/Skill/BtnSkill3_cola"));
		float rideTime = MainLine.RideTime();
		Tap("UIMainPanel/Skill/BtnSkill3_cola");
		Tap("UISkill3colaPanel/BtnVideo");
		// The cola halves RideTime. After 60 s of game time, RideTime is back to its earlier value
		// and the button is gone.
		Assert.Equal(rideTime / 2, MainLine.RideTime());
		// Unlike the first paper video, this video counts in Condition_rewardAd_num.
		Assert.Equal(1, UserDataManager.instance.Condition_rewardAd_num);
		EngineHost.Run(60);
		Assert.Equal(rideTime, MainLine.RideTime());
		Assert.False(Shown("UIMainPanel/Skill/BtnSkill3_cola"));

		RunUntil(() => Shown("UIMainPanel/Skill/BtnSkill1_money"));
		BigDecimal coins = UserDataManager.instance.TotalCoin;
		Tap("UIMainPanel/Skill/BtnSkill1_money");
		Tap("UISkill1Panel/BtnVideo");
		// The investor adds the global investor_value on top of the coins held before the tap.
		Assert.Equal(coins + new BigDecimal(GlobalTemplate.Tem("investor_value").goobal_num.ToString()), UserDataManager.instance.TotalCoin);
		Assert.False(Shown("UIMainPanel/Skill/BtnSkill1_money"));
	}

	[Fact]
	public void TheQuickTaskBarClaimsTheCitysTaskOnceItIsDone()
	{
		StartPlaying();
		UserDataManager.instance.Level = 6;
		UserDataManager.instance.AfterLevelUp();
		// RunUntil waits for the quick bar to read (6/6) before claiming.
		RunUntil(() => TextOf("UIMainPanel/TaskFast/TaskFast_des").EndsWith("(6/6)"));
		BigDecimal coins = UserDataManager.instance.TotalCoin;
		Tap("UIMainPanel/TaskFast/TaskFast_btn");
		Assert.Equal(coins + new BigDecimal(TaskTemplate.Tem("2001").value), UserDataManager.instance.TotalCoin);
		// Claiming pays task 2001's value and swaps it for 2002 in CurTasks. The bar then shows
		// 2002's progress as given by GetNumByCondition.
		Assert.DoesNotContain("2001", UserDataManager.instance.CurTasks);
		Assert.Contains("2002", UserDataManager.instance.CurTasks);
		Assert.EndsWith(string.Format("({0}/{1})", TaskManager.instance.GetNumByCondition(TaskTemplate.Tem("2002").execute_condition, TaskTemplate.Tem("2002").execute_id), TaskTemplate.Tem("2002").execute_value), TextOf("UIMainPanel/TaskFast/TaskFast_des"));

		// with the city's tasks all claimed, a level up leaves the bar hidden
		UserDataManager.instance.CurTasks.RemoveAll(key => TaskTemplate.Tem(key).mission_id > 0);
		// RemoveAll keeps only tasks whose template mission_id is 0 or below before this level up.
		UserDataManager.instance.Level = 7;
		UserDataManager.instance.AfterLevelUp();
		Assert.False(Shown("UIMainPanel/TaskFast"));
	}

	/// <summary>
	/// A player who reached the level where every button of the main screen is open.
	/// </summary>
	void ReachLevelSix()
	{
		StartPlaying();
		UserDataManager.instance.Level = 6;
		UserDataManager.instance.AfterLevelUp();
	}

	[Fact]
	public void EachButtonOfTheMainScreenOpensItsPanel()
	{
		ReachLevelSix();
		// Each pair is a button under UIMainPanel and the panel type it must open. After each
		// check all panels close and a frame passes, so the next tap starts from the main screen
		// alone.
		var panels = new (string, System.Type)[]
		{
			("BtnMission", typeof(UIMapPanel)), ("BtnGrowUp", typeof(UIGrowUpPanel)), ("BtnCard", typeof(UIGetCardPanel)),
			("BtnTask", typeof(UITaskPanel)), ("BtnShop", typeof(UIShopPanel)), ("BtnSetting", typeof(UISettingPanel)),
			("BtnWelfare", typeof(UIWelfarePanel)), ("BtnBabyGame", typeof(UIBabyGamePanel)),
		};
		foreach (var (button, panel) in panels)
		{
			Tap("UIMainPanel/" + button);
			Assert.Contains(UIMgr.OpenPanels, p => p.GetType() == panel);
			UIMgr.CloseAllPanel();
			EngineHost.Frame();
		}
		// In group A the sign-in button stays hidden.
		Assert.False(Shown("UIMainPanel/BtnSignIn"));

		EngineHost.Quit();
		Restart();
		// The group is set after Restart, which resets it to A, and before StartGame. In group B
		// the card button opens UICardPanel instead of UIGetCardPanel, and sign-in is shown.
		AbTest.Group = "B";
		StartGame();
		// Every panel opened at start is closed so the taps reach the main screen.
		UIMgr.CloseAllPanel();
		EngineHost.Frame();
		Tap("UIMainPanel/BtnCard");
		Assert.NotNull(UIMgr.GetPanel<UICardPanel>());
		Tap("UIMainPanel/BtnSignIn");
		Assert.NotNull(UIMgr.GetPanel<UISignInPanel>());
	}

	[Fact]
	public void TheShopsVendingMachineOpensTheDrawsAndAGemPackStaysUnpaid()
	{
		ReachLevelSix();
		Tap("UIMainPanel/BtnShop");
		// The first shop item is the vending machine; buying it opens the card draw panel.
		Assert.Equal(Localization.Get("1150"), TextOf("UIShopPanel/Content/Item/Name"));
		Tap("UIShopPanel/Content/Item/BtnBuy");
		Assert.NotNull(UIMgr.GetPanel<UIGetCardPanel>());

		// The cloned item is a 100-gem pack. While BillingService.Paid is false the purchase gives
		// nothing; once it is true the same tap adds 100 gems.
		Assert.Equal(string.Format(Localization.Get("1153"), 100), TextOf("UIShopPanel/Content/Item(Clone)/Name"));
		Tap("UIShopPanel/Content/Item(Clone)/BtnBuy");
		Assert.Equal(0, UserDataManager.instance.Gem);
		BillingService.Paid = true;
		Tap("UIShopPanel/Content/Item(Clone)/BtnBuy");
		Assert.Equal(100, UserDataManager.instance.Gem);
	}
}
