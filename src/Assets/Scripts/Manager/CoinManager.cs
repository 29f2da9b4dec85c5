/// <summary>
/// 金币：加金币、升级花费
/// </summary>
public class CoinManager : BaseSingleton<CoinManager>
{
	public void AddCoin(int coin, bool flag = true)
	{
		AddCoin(new BigDecimal(coin.ToString()), flag);
	}

	public void AddCoin(string coin, bool flag = true)
	{
		AddCoin(new BigDecimal(coin), flag);
	}

	public void AddCoin(BigDecimal coin, bool flag = true)
	{
		UserDataManager.instance.TotalCoin += coin;
		EventMgr.Notify((int)EventEnum.OnCoinChanged);
	}
}
