/*
 * Tracks which timed skills are active and applies a skill after a free first use or a rewarded
 * video. Skill 1 pays coins at once. Any other id is added to the running list and announced with
 * its duration, and a one-shot timer removes it and sends the end event. Other code reads
 * IsRunning; for example, AddExp doubles experience while skill 2 runs.
 */
using System.Collections.Generic;

/// <summary>
/// 技能：1 投资商（金币），2 宣传（经验x2），3 可乐（速度x2）
/// </summary>
public class SkillManager : BaseSingleton<SkillManager>
{
	const int Skill_CD = 60;

	readonly List<int> m_runningSkills = new List<int>();

	/// <summary>
	/// 技能是否正在生效
	/// </summary>
	public bool IsRunning(int skillId)
	{
		return m_runningSkills.Contains(skillId);
	}

	/// <summary>
	/// 看完视频使用技能，第一次免费
	/// </summary>
	public void WatchVideoToUse(int skillId)
	{
		// The first use skips the video, and the flag is set before the skill runs.
		if (!UserDataManager.instance.IsGetFirstFreeAd)
		{
			UserDataManager.instance.IsGetFirstFreeAd = true;
			UseSkill(skillId);
			return;
		}
		AdsManager.ShowRewardAds(ERewardVideoType.GetAdsRewardInSkill, success =>
		{
			if (success)
			{
				UseSkill(skillId);
			}
		});
	}

	void UseSkill(int skillId)
	{
		if (skillId == 1)
		{
			CoinManager.instance.AddCoin(GetInvestorCoin());
			EventMgr.Notify((int)EventEnum.UseSkill, skillId, 0f);
			return;
		}
		float time = GetSkillTime(skillId);
		m_runningSkills.Add(skillId);
		EventMgr.Notify((int)EventEnum.UseSkill, skillId, time);
		Timer.AddTimer(time, false, 1, "SkillEnd_" + skillId, _ =>
		{
			m_runningSkills.Remove(skillId);
			EventMgr.Notify((int)EventEnum.UseSkillEnd, skillId);
		});
	}

	/// <summary>
	/// 技能持续时间：60 秒，有持续时间卡牌时为卡牌的时间
	/// </summary>
	public float GetSkillTime(int skillId)
	{
		CardBuff buff = skillId == 2 ? CardBuff.SkillExpTime : CardBuff.SkillSpeedTime;
		int value = CardManager.instance.GetBuffValue(buff);
		// The card value is in milliseconds: 90000 gives 90 seconds, and 0 or less falls back to
		// 60.
		return value > 0 ? value / 1000f : Skill_CD;
	}

	/// <summary>
	/// 投资商给的金币，加上卡牌的投资加成
	/// </summary>
	public int GetInvestorCoin()
	{
		// The card bonus is in ten-thousandths: a base of 1000 with a bonus of 2500 gives 1000 *
		// 12500 / 10000 = 1250 coins.
		return (int)(GlobalTemplate.Tem("investor_value").goobal_num * (10000 + CardManager.instance.GetBuffValue(CardBuff.Investor)) / 10000);
	}
}
