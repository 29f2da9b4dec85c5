/*
 * Plays a rewarded video whose placement string is the enum value's name. When no video is ready,
 * it shows a toast and reports false at once. A successful view raises the user's rewarded-ad
 * counter before the callback gets the result.
 */
using System;
using QFramework;

/// <summary>
/// 激励视频的位置
/// </summary>
public enum ERewardVideoType
{
	GetAdsRewardInBabyGame,
	GetAdsRewardInWelfare,
	GetAdsRewardInOffline,
	GetAdsRewardInLevelUp,
	GetAdsRewardInSkill,
	GetAdsRewardInSignIn,
}

/// <summary>
/// 激励视频：看完计数并回调成功，没有准备好的视频时提示 1207
/// </summary>
public static class AdsManager
{
	public static void ShowRewardAds(ERewardVideoType type, Action<bool> callback)
	{
		if (!RewardVideoService.IsReady)
		{
			UIMgr.OpenPanel<UITipsPanel>(UILevel.Toast, new UITipsPanelData { contentString = Localization.Get("1207") });
			callback(false);
			return;
		}
		RewardVideoService.Play(type.ToString(), success =>
		{
			if (success)
			{
				UserDataManager.instance.Condition_rewardAd_num++;
			}
			callback(success);
		});
	}
}
