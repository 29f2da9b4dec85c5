/*
 * Covers the top bar. The guide's first step keeps time scale at 0 until it pays the initial fund.
 * Exp brings up the level-up button, whose panel pays the level reward once, or twice with a
 * video. The mission's last level reads MAX and allows no further level-up. A video that is not
 * ready gives nothing.
 */
using System;
using QFramework;
using UnityEngine;
using Xunit;

public class TopBarTests : GameTest
{
	[Fact]
	public void NewPlayerGetsTheInitialFundAfterGuideStepOne()
	{
		StartGame();
		// Before guide step 1, time scale is 0; BtnNext sets it to 1, and the top bar shows
		// mission 1's start_up_golden.
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(Localization.Get("3001"), TextOf("UIGameGuidePanel/Frame/LocalTextInfo"));
		Tap("UIGameGuidePanel/BtnNext");
		Assert.Equal(1, Time.timeScale);
		Assert.Null(UIMgr.GetPanel<UIGameGuidePanel>());
		Assert.Equal(MissionTemplate.Tem(1).start_up_golden.ToString(), TextOf("UITopSubPanel/TotalCoin"));
	}

	[Fact]
	public void ExpShowsTheLevelUpWhoseRewardIsPaidOnceOrTwiceWithAVideo()
	{
		StartPlaying();
		Assert.False(Shown("UITopSubPanel/BtnLevelUp"));
		RunUntil(() => Shown("UITopSubPanel/BtnLevelUp"));
		Tap("UITopSubPanel/BtnLevelUp");
		Assert.False(Shown("UITopSubPanel/BtnLevelUp"));
		Assert.Contains("sound_level", AudioSource.Played);
		Assert.False(Shown("UILevelUpPanel/BtnGet"));
		EngineHost.Run(1.1f);
		BigDecimal coins = UserDataManager.instance.TotalCoin;
		Tap("UILevelUpPanel/BtnGet");
		// Reaching level 2 pays MissionLevelTemplate row 1002's levelreward; the two sides are
		// compared as GetValue strings.
		Assert.Equal((coins + new BigDecimal(MissionLevelTemplate.Tem("1002").levelreward.ToString())).GetValue(), UserDataManager.instance.TotalCoin.GetValue());
		Assert.Equal("2", TextOf("UITopSubPanel/TextLevel"));

		RunUntil(() => Shown("UITopSubPanel/BtnLevelUp"));
		Tap("UITopSubPanel/BtnLevelUp");
		coins = UserDataManager.instance.TotalCoin;
		Tap("UILevelUpPanel/BtnGetAD");
		// The video pays row 1003's reward twice and closes the panel.
		Assert.Equal((coins + new BigDecimal((2 * MissionLevelTemplate.Tem("1003").levelreward).ToString())).GetValue(), UserDataManager.instance.TotalCoin.GetValue());
		Assert.Null(UIMgr.GetPanel<UILevelUpPanel>());
		// A Restart without Quit still finds level 3 and one counted video.
		Restart();
		StartGame();
		Assert.Equal(3, UserDataManager.instance.Level);
		Assert.Equal(1, UserDataManager.instance.Condition_rewardAd_num);
	}

	[Fact]
	public void TheMissionsLastLevelShowsMaxAndNoMoreLevelUp()
	{
		StartPlaying();
		int max = MissionTemplate.Tem(1).level_max;
		UserDataManager.instance.Level = max - 1;
		// From one below level_max, a large exp gain and a tap reach the max. After that, more exp
		// no longer shows the button, while the bar stays.
		UserDataManager.instance.AddExp(1000000);
		Tap("UITopSubPanel/BtnLevelUp");
		Assert.Equal(max, UserDataManager.instance.Level);
		Assert.Equal("MAX", TextOf("UITopSubPanel/TextLevel"));
		UserDataManager.instance.AddExp(10);
		Assert.False(Shown("UITopSubPanel/BtnLevelUp"));
		Assert.True(Shown("UITopSubPanel/Bg"));
	}

	[Fact]
	public void AVideoThatIsNotReadyShowsTip1207AndGivesNothing()
	{
		StartPlaying();
		UserDataManager.instance.AddExp(10);
		Tap("UITopSubPanel/BtnLevelUp");
		BigDecimal coins = UserDataManager.instance.TotalCoin;
		// The finally block sets IsReady back even if the tap throws, so the asserts and Dispose
		// run with videos ready again.
		RewardVideoService.IsReady = false;
		try
		{
			Tap("UILevelUpPanel/BtnGetAD");
		}
		finally
		{
			RewardVideoService.IsReady = true;
		}
		Assert.Equal(Localization.Get("1207"), TextOf("UITipsPanel/Tips/Content"));
		Assert.Equal(coins, UserDataManager.instance.TotalCoin);
		Assert.NotNull(UIMgr.GetPanel<UILevelUpPanel>());
		// The failed video leaves the level-up panel open and counts no reward video.
		Assert.Equal(0, UserDataManager.instance.Condition_rewardAd_num);
	}
}
