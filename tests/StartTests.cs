/*
 * Follows a new player from the guide through a minute of rides on mission 1. It checks that each
 * ride pays MainTemplate row 1001's price and shows it as a floating +price number, that the exp
 * slider fills, and that coins and the ride count survive a quit and restart.
 */
using System.Linq;
using QFramework;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartTests : GameTest
{
	[Fact]
	public void NewPlayerEarnsOnTheMainLineAndKeepsItAfterARestart()
	{
		StartPlaying();
		Assert.Equal(1, UserDataManager.instance.CurMissionId);
		Assert.Equal(1, UserDataManager.instance.Level);

		BigDecimal coins = UserDataManager.instance.TotalCoin;
		RunUntil(() => UserDataManager.instance.GoneCustomerCount > 0);
		// The slider shows TotalExp over MissionLevelTemplate row 1001's max_level, compared to 4
		// decimals.
		Assert.Equal(UserDataManager.instance.TotalExp / MissionLevelTemplate.Tem("1001").max_level, Node("UITopSubPanel/Bg/Slider").GetComponent<Slider>().value, 4);
		EngineHost.Run(60);

		int rides = UserDataManager.instance.GoneCustomerCount;
		Assert.True(rides >= 2);
		MainTemplate config = MainTemplate.Tem("1001");
		// The price is cast to int before multiplying, so two rides at that price add exactly
		// rides times the price.
		coins += new BigDecimal((rides * (int)config.price).ToString());
		Assert.Equal(coins, UserDataManager.instance.TotalCoin);
		Transform numbers = Node("UIHudPanel/ParentNumber");
		Assert.Contains(Enumerable.Range(0, numbers.childCount).Select(i => numbers.GetChild(i).GetComponent<Text>().text), t => t == "+" + (int)config.price);

		EngineHost.Quit();
		Restart();
		StartGame();
		Assert.Equal(coins, UserDataManager.instance.TotalCoin);
		Assert.Equal(rides, UserDataManager.instance.GoneCustomerCount);
	}
}
