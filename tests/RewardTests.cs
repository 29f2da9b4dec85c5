/*
 * Covers the rewards of a returning player: the offline reward with its close, its gem double and
 * its video triple, the secretary that lengthens it, the daily sign-in and the welfare panel's
 * free diamond. Each test starts playing in the constructor. ComeBackAfter applies an optional
 * change, quits, moves LastLeaveDate back by the time away, saves and restarts, so the next start
 * sees a player who was gone that long.
 */
using System;
using QFramework;
using UnityEngine;
using Xunit;

public class RewardTests : GameTest
{
	public RewardTests()
	{
		StartPlaying();
	}

	/// <summary>
	/// Leaves the game, then starts it again as a player away for that long.
	/// </summary>
	void ComeBackAfter(TimeSpan away, Action<UserDataManager> change = null)
	{
		// LastLeaveDate is set after Quit, and SaveUserData then stores it together with the
		// change, so the restarted game loads both.
		change?.Invoke(UserDataManager.instance);
		EngineHost.Quit();
		UserDataManager.instance.LastLeaveDate = DateTime.Now - away;
		UserDataManager.instance.SaveUserData();
		Restart();
		StartGame();
	}

	/// <summary>
	/// Expected coins for a span in seconds, times a multiplier: for example Offline(600, 2) is the
	/// reward for ten minutes, doubled.
	/// </summary>
	static BigDecimal Offline(int seconds, int mul) => CardManager.instance.GetOfflineRewardByTime(seconds) * new BigDecimal(mul.ToString());

	[Fact]
	public void TheOfflineRewardIsCappedAtTheSecretarysTimeAndTakenOnceThenTheSignInOpens()
	{
		ComeBackAfter(TimeSpan.FromHours(5));
		Assert.Null(UIMgr.GetPanel<UIGameGuidePanel>());
		// Without a secretary, five hours away count as 1800 s, which text 1128 shows as 0, 30, 0.
		// Closing pays 1800 s worth of coins and exp once.
		Assert.Equal(string.Format(Localization.Get("1128"), 0, 30, 0), TextOf("UIOfflineRewardPanel/TextOffLineTime"));
		BigDecimal coins = UserDataManager.instance.TotalCoin + Offline(1800, 1);
		float exp = UserDataManager.instance.TotalExp + CardManager.instance.GetOfflineExpByTime(1800);
		Tap("UIOfflineRewardPanel/BtnClose");
		Assert.Equal(coins, UserDataManager.instance.TotalCoin);
		Assert.Equal(exp, UserDataManager.instance.TotalExp);
		Assert.Null(UIMgr.GetPanel<UIOfflineRewardPanel>());
		// Taking the reward closes its panel and opens the sign-in.
		Assert.NotNull(UIMgr.GetPanel<UISignInPanel>());
	}

	[Fact]
	public void DoubleCostsTwentyGemsAndDoesNothingWithoutThem()
	{
		// 19 gems are one short of the 20 the double costs.
		ComeBackAfter(TimeSpan.FromMinutes(10), user => user.Gem = 19);
		BigDecimal coins = UserDataManager.instance.TotalCoin;
		Tap("UIOfflineRewardPanel/BtnGet");
		Assert.Equal(coins, UserDataManager.instance.TotalCoin);
		// The failed tap keeps the coins and shows the button with sprite button3.
		Assert.Equal("button3", Node("UIOfflineRewardPanel/BtnGet").GetComponent<UnityEngine.UI.Image>().sprite.name);

		UserDataManager.instance.Gem = 20;
		Tap("UIOfflineRewardPanel/BtnGet");
		Assert.Equal(0, UserDataManager.instance.Gem);
		Assert.Equal(coins + Offline(600, 2), UserDataManager.instance.TotalCoin);
		Assert.Null(UIMgr.GetPanel<UIOfflineRewardPanel>());
	}

	[Fact]
	public void TripleWithAVideo()
	{
		ComeBackAfter(TimeSpan.FromMinutes(10));
		BigDecimal coins = UserDataManager.instance.TotalCoin + Offline(600, 3);
		Tap("UIOfflineRewardPanel/BtnGetAD");
		Assert.Equal(coins, UserDataManager.instance.TotalCoin);
		// The triple also counts one reward video.
		Assert.Equal(1, UserDataManager.instance.Condition_rewardAd_num);
	}

	[Fact]
	public void TheSecretaryIsHiredThenUpgradedForGemsAndLengthensTheOfflineTime()
	{
		// The gems exactly cover hiring and the level-2 upgrade. Hiring takes 100 and leaves
		// carriernum_gem, the upgrade takes the rest, and a third tap with 0 gems keeps level 2.
		ComeBackAfter(TimeSpan.FromHours(5), user => user.Gem = 100 + SecretaryLevelTemplate.Tem(2).carriernum_gem);
		Tap("UIOfflineRewardPanel/BtnGetManager");
		Assert.Equal(Localization.Get("1133"), TextOf("UIGetManager/BtnBuy/Text"));
		Tap("UIGetManager/BtnBuy");
		Assert.True(UserDataManager.instance.IsHireManager);
		Assert.Equal(SecretaryLevelTemplate.Tem(2).carriernum_gem, UserDataManager.instance.Gem);
		Assert.Equal("LV.1", TextOf("UIGetManager/TextLv"));
		Assert.Equal(Localization.Get("1105"), TextOf("UIGetManager/BtnBuy/Text"));
		Tap("UIGetManager/BtnBuy");
		Assert.Equal(0, UserDataManager.instance.Gem);
		Assert.Equal(2, UserDataManager.instance.HireManagerLv);
		// At level 2, text 1137 shows the secretary's time as 1, 0.
		Assert.Equal(string.Format(Localization.Get("1137"), 1, 0), TextOf("UIGetManager/TextTime"));
		Tap("UIGetManager/BtnBuy");
		Assert.Equal(2, UserDataManager.instance.HireManagerLv);

		ComeBackAfter(TimeSpan.FromHours(5));
		// Five hours away now show 1, 0, 0 instead of 0, 30, 0, and the hire button is hidden.
		Assert.Equal(string.Format(Localization.Get("1128"), 1, 0, 0), TextOf("UIOfflineRewardPanel/TextOffLineTime"));
		Assert.False(Node("UIOfflineRewardPanel/BtnGetManager").gameObject.activeSelf);
	}

	[Fact]
	public void TheSignInGivesTodaysGemsOnceADayAndTwiceWithAVideo()
	{
		// Each comeback opens the offline reward first, and closing it leads to the sign-in.
		ComeBackAfter(TimeSpan.FromMinutes(1));
		Tap("UIOfflineRewardPanel/BtnClose");
		Tap("UISignInPanel/BtnGet");
		Assert.Equal(DailyTemplate.Tem(1).ItemNum, UserDataManager.instance.Gem);
		Assert.True(Node("UISignInPanel/Days/Day1/Got").gameObject.activeSelf);
		Assert.False(Node("UISignInPanel/BtnGet").gameObject.activeSelf);

		ComeBackAfter(TimeSpan.FromMinutes(1));
		Tap("UIOfflineRewardPanel/BtnClose");
		// A second comeback on the same day opens no sign-in panel.
		Assert.Null(UIMgr.GetPanel<UISignInPanel>());

		// Moving LastSignInDate back a day makes day 2 today. The video claim pays twice day 2's
		// ItemNum and counts a second sign-in.
		ComeBackAfter(TimeSpan.FromMinutes(1), user => user.LastSignInDate = DateTime.Now.AddDays(-1));
		Tap("UIOfflineRewardPanel/BtnClose");
		Assert.True(Node("UISignInPanel/Days/Day2/Today").gameObject.activeSelf);
		Tap("UISignInPanel/BtnGetAD");
		Assert.Equal(DailyTemplate.Tem(1).ItemNum + 2 * DailyTemplate.Tem(2).ItemNum, UserDataManager.instance.Gem);
		Assert.Equal(2, UserDataManager.instance.Condition_qiandao_num);
	}

	[Fact]
	public void TheFreeDiamondGivesAWeightedGiftAfterThreeVideos()
	{
		// The first video marks only the first of the rings.
		UIMgr.OpenPanel<UIWelfarePanel>();
		Tap("UIWelfarePanel/BtnVideo");
		Assert.True(Node("UIWelfarePanel/quans/quan1/Got").gameObject.activeSelf);
		Assert.False(Node("UIWelfarePanel/quans/quan2/Got").gameObject.activeSelf);
		Tap("UIWelfarePanel/BtnVideo");
		// Seeding Random before the third video fixes the weighted draw. The test checks only that
		// the gems match some gift's item_num.
		UnityEngine.Random.Seed(1);
		Tap("UIWelfarePanel/BtnVideo");
		Assert.Null(UIMgr.GetPanel<UIWelfarePanel>());
		Assert.Contains(GiftTemplate.Lis(), gift => gift.item_num == UserDataManager.instance.Gem);
		// The third video closes the panel, resets the watch count and starts a cooldown.
		Assert.Equal(0, UserDataManager.instance.WelfareWatchAdsNum);
		Assert.True(UserDataManager.instance.WelfareCDTime > 0);
	}
}
