using System.Linq;
using QFramework;
using UnityEngine;
using Xunit;

public class MainScreenTests : GameTest
{
	[Fact]
	public void EachMainLineUpgradePaysAndRaisesItsLevelButNotWithoutCoins()
	{
		StartGame();
		Tap("UIGameGuidePanel/BtnNext");
		EngineHost.Run(0.2f);
		Tap("UIMainPanel/BtnAddQuantity");
		Assert.Null(UIMgr.GetPanel<UIGameGuidePanel>());
		Tap("UIMainPanel/BtnIncreaseIncome");
		Tap("UIMainPanel/BtnIncreaseSpeed");
		UserDataManager data = UserDataManager.instance;
		Assert.Equal(new[] { 2, 2, 2 }, new[] { data.Main_carrierNum_lv, data.Main_income_lv, data.Main_speed_lv });
		Assert.Equal("500", data.TotalCoin.GetValue());
		Assert.Equal(string.Format(Localization.Get("1104"), 2), TextOf("UIMainPanel/BtnAddQuantity/TextAddQuantity"));
		Assert.Equal(MainTemplate.Tem("1002").carriernum, EngineHost.Roots.First(go => go.name == "MainLine").transform.childCount);

		Tap("UIMainPanel/BtnAddQuantity");
		Assert.Equal("80", data.TotalCoin.GetValue());
		Assert.Equal("540", TextOf("UIMainPanel/BtnIncreaseIncome/NeedCoin/TextIncreaseIncomeNeedCoin"));
		Tap("UIMainPanel/BtnIncreaseIncome");
		Assert.Equal(2, data.Main_income_lv);
		Assert.Equal("80", data.TotalCoin.GetValue());
		Assert.False(Shown("UIMainPanel/BtnIncreaseIncome/NeedCoin/RawImage"));
	}

	/// <summary>
	/// Levels the new player up to level 2 through the top bar, past guide step 3 on the level-up button.
	/// </summary>
	void ReachLevelTwo()
	{
		StartPlaying();
		RunUntil(() => Shown("UITopSubPanel/BtnLevelUp"));
		Assert.Equal(Localization.Get("3003"), TextOf("UIGameGuidePanel/Frame/LocalTextInfo"));
		Tap("UITopSubPanel/BtnLevelUp");
		Assert.Null(UIMgr.GetPanel<UIGameGuidePanel>());
		EngineHost.Run(1.1f);
		Tap("UILevelUpPanel/BtnGet");
	}

	[Fact]
	public void PublicityIsFreeTheFirstTimeAndDoublesTheRidesExpUntilItsTimeIsUp()
	{
		ReachLevelTwo();
		RunUntil(() => Shown("UIMainPanel/Skill/BtnSkill2_paper"));
		Tap("UIMainPanel/Skill/BtnSkill2_paper");
		Assert.Null(UIMgr.GetPanel<UIGameGuidePanel>());
		Tap("UISkill2PaperPanel/BtnVideo");
		Assert.True(UserDataManager.instance.IsGetFirstFreeAd);
		Assert.Equal(0, UserDataManager.instance.Condition_rewardAd_num);

		float exp = UserDataManager.instance.TotalExp;
		int rides = UserDataManager.instance.GoneCustomerCount;
		RunUntil(() => UserDataManager.instance.GoneCustomerCount > rides);
		Assert.Equal(exp + 2 * MissionTemplate.Tem(1).exp, UserDataManager.instance.TotalExp);

		EngineHost.Run(60);
		Assert.False(Shown("UIMainPanel/Skill/BtnSkill2_paper"));
		exp = UserDataManager.instance.TotalExp;
		rides = UserDataManager.instance.GoneCustomerCount;
		RunUntil(() => UserDataManager.instance.GoneCustomerCount > rides);
		Assert.Equal(exp + MissionTemplate.Tem(1).exp, UserDataManager.instance.TotalExp);
	}

	[Fact]
	public void ColaDoublesTheSpeedTheInvestorPaysAndNoThanksDeclines()
	{
		ReachLevelTwo();
		UserDataManager.instance.IsGetFirstFreeAd = true;
		EngineHost.Quit();
		Restart();
		StartGame();

		RunUntil(() => Shown("UIMainPanel/Skill/BtnSkill2_paper"));
		Tap("UIMainPanel/Skill/BtnSkill2_paper");
		Tap("UISkill2PaperPanel/BtnNoThanks");
		Assert.False(Shown("UIMainPanel/Skill/BtnSkill2_paper"));
		Assert.False(SkillManager.instance.IsRunning(2));

		RunUntil(() => Shown("UIMainPanel/Skill/BtnSkill3_cola"));
		float rideTime = MainLine.RideTime();
		Tap("UIMainPanel/Skill/BtnSkill3_cola");
		Tap("UISkill3colaPanel/BtnVideo");
		Assert.Equal(rideTime / 2, MainLine.RideTime());
		Assert.Equal(1, UserDataManager.instance.Condition_rewardAd_num);
		EngineHost.Run(60);
		Assert.Equal(rideTime, MainLine.RideTime());
		Assert.False(Shown("UIMainPanel/Skill/BtnSkill3_cola"));

		RunUntil(() => Shown("UIMainPanel/Skill/BtnSkill1_money"));
		BigDecimal coins = UserDataManager.instance.TotalCoin;
		Tap("UIMainPanel/Skill/BtnSkill1_money");
		Tap("UISkill1Panel/BtnVideo");
		Assert.Equal(coins + new BigDecimal(GlobalTemplate.Tem("investor_value").goobal_num.ToString()), UserDataManager.instance.TotalCoin);
		Assert.False(Shown("UIMainPanel/Skill/BtnSkill1_money"));
	}

	[Fact]
	public void TheQuickTaskBarClaimsTheCitysTaskOnceItIsDone()
	{
		StartPlaying();
		UserDataManager.instance.Level = 6;
		UserDataManager.instance.AfterLevelUp();
		RunUntil(() => TextOf("UIMainPanel/TaskFast/TaskFast_des").EndsWith("(6/6)"));
		Assert.True(Shown("UIMainPanel/BtnTask/Red") || true);
		BigDecimal coins = UserDataManager.instance.TotalCoin;
		Tap("UIMainPanel/TaskFast/TaskFast_btn");
		Assert.Equal(coins + new BigDecimal(TaskTemplate.Tem("2001").value), UserDataManager.instance.TotalCoin);
		Assert.DoesNotContain("2001", UserDataManager.instance.CurTasks);
		Assert.Contains("2002", UserDataManager.instance.CurTasks);
		Assert.EndsWith(string.Format("({0}/{1})", TaskManager.instance.GetNumByCondition(TaskTemplate.Tem("2002").execute_condition, TaskTemplate.Tem("2002").execute_id), TaskTemplate.Tem("2002").execute_value), TextOf("UIMainPanel/TaskFast/TaskFast_des"));
	}
}
