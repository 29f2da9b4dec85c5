/// <summary>
/// 获得钻石埋点（getDiamond）的来源
/// </summary>
public enum ECurCurrency
{
	/// <summary>
	/// The only member, so its underlying integer value is zero.
	/// </summary>
	eBabyGame,
}
