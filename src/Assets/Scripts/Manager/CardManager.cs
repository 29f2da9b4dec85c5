using System;

/// <summary>
/// 卡牌：收藏、加成，以及按加成算的收益
/// </summary>
public class CardManager : BaseSingleton<CardManager>
{
	/// <summary>
	/// 主线每秒的收益
	/// </summary>
	public float GetIncomeSec()
	{
		return MainLine.CarrierNum() * MainLine.RideGain() / MainLine.RideTime();
	}

	/// <summary>
	/// 离线 seconds 秒的金币
	/// </summary>
	public BigDecimal GetOfflineRewardByTime(int seconds)
	{
		return new BigDecimal(Math.Floor((double)GetIncomeSec() * seconds).ToString("0"));
	}

	/// <summary>
	/// 离线 seconds 秒的经验
	/// </summary>
	public float GetOfflineExpByTime(int seconds)
	{
		return MainLine.CarrierNum() * MissionTemplate.Tem(UserDataManager.instance.CurMissionId).exp / MainLine.RideTime() * seconds;
	}
}
