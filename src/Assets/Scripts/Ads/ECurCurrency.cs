/// <summary>
/// 获得钻石埋点（getDiamond）的来源：2 成就、4 福利，小游戏在其间
/// </summary>
public enum ECurCurrency
{
	eBabyGame = 3,
}
