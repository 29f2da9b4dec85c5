/*
 * Tests card collecting: lottery draws through CardManager, the chip counts and levels stored in
 * UserDataManager's CardStructs, the collection panel, which card keys a draw can yield for the
 * mission reached, and how card buffs change income and offline rewards. The helpers parse a draw
 * into its id and chip index, and compute a card's lowest chip count, which the tests treat as the
 * level the card should hold. They also find a card's view on UICardPanel from its template key.
 * Several tests seed UnityEngine.Random so that the draw sequence, and therefore the asserted
 * outcome, repeats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QFramework;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CardTests : GameTest
{
	/// <summary>
	/// The lottery result is an underscore-joined string. The tests read element 0 as the card id
	/// and element 1 as the zero-based chip index.
	/// </summary>
	static string[] Draw()
	{
		return CardManager.instance.GetCustomerCardWithLottery().Split('_');
	}

	static int MinChip(CardStruct card)
	{
		// Only the first chip_num counters count. For example, with chip_num 4 and chips
		// 1,2,1,1,0, Take(4) drops Chip_5 and the minimum is 1, not 0.
		return new[] { card.Chip_1, card.Chip_2, card.Chip_3, card.Chip_4, card.Chip_5 }.Take(FluidTemplate.Tem(card.Id.ToString()).chip_num).Min();
	}

	/// <summary>
	/// The card drawn on the collection panel: the slot's last child.
	/// </summary>
	static Transform Slot(string key)
	{
		// A card's slot index is its position among templates whose key is above 100, in table
		// order, so Content's children must follow that order. Key "1001" is included.
		Transform item = Node("UICardPanel/Content").GetChild(FluidTemplate.Lis().FindAll(c => int.Parse(c.key) > 100).FindIndex(c => c.key == key));
		// The card view is the slot's last child.
		return item.GetChild(item.childCount - 1);
	}

	static string Text(Transform card, string path)
	{
		return card.Find(path).GetComponent<Text>().text;
	}

	[Fact]
	public void DrawnChipIsKeptAndShownOnTheCollectionPanel()
	{
		StartGame();
		UnityEngine.Random.Seed(1);
		string[] drawn = Draw();
		int chip = int.Parse(drawn[1]);
		// Quitting and restarting the host before reading the card checks that the drawn chip was
		// persisted, not only held in memory.
		EngineHost.Quit();
		Restart();
		StartGame();
		CardStruct card = CardManager.instance.GetCardById(int.Parse(drawn[0]));
		Assert.Equal(0, card.Level);
		// A single draw leaves the card at level 0 with exactly one chip in total.
		Assert.Equal(1, card.Chip_1 + card.Chip_2 + card.Chip_3 + card.Chip_4 + card.Chip_5);
		bool? red = null;
		EventMgr.Register<bool>((int)EventEnum.FlushCardRed, b => red = b);

		UIMgr.OpenPanel<UICardPanel>();

		// Opening the panel raises FlushCardRed with false.
		Assert.False(red);
		Transform icon = Slot(drawn[0]).Find("Frame/Icon");
		for (int i = 0; i < FluidTemplate.Tem(drawn[0]).chip_num; i++)
		{
			// Only the drawn chip's icon has no material; every other chip icon of that card has
			// one.
			Assert.Equal(i == chip, icon.GetChild(i).GetComponent<Image>().material == null);
		}
	}

	[Fact]
	public void CollectionShowsSecretUncollectedAndLevelledCards()
	{
		StartGame();
		// Card 101 is added directly with chips 1,2,1,1, which matches level 1.
		UserDataManager.instance.Cards.Add(new CardStruct { Id = 101, Level = 1, Chip_1 = 1, Chip_2 = 2, Chip_3 = 1, Chip_4 = 1 });
		UIMgr.OpenPanel<UICardPanel>();
		Transform content = Node("UICardPanel/Content");
		// Every Content item has exactly one child, the card view that Slot returns.
		Assert.All(Enumerable.Range(0, content.childCount), i => Assert.Equal(1, content.GetChild(i).childCount));

		Transform levelled = Slot("101");
		Assert.Equal("1", Text(levelled, "LevelBg/Level"));
		Assert.Equal("Increase revenue by 5%", Text(levelled, "Des"));
		Assert.Equal("Strawberry", Text(levelled, "Name"));
		// Chip_2's counter shows the held 2 against 1.
		Assert.Equal("2/1", Text(levelled, "Frame/Icon/Chip_2/Num"));
		Assert.Null(levelled.Find("Frame/Icon/Chip_1").GetComponent<Image>().material);

		Transform uncollected = Slot("102");
		Assert.Equal("0", Text(uncollected, "LevelBg/Level"));
		Assert.Equal("Increase EXP by 5%", Text(uncollected, "Des"));
		Assert.NotNull(uncollected.Find("Frame/Icon/Chip_1").GetComponent<Image>().material);
		Assert.False(uncollected.Find("Frame/NotOpen").gameObject.activeSelf);
		Assert.Equal("Double EXP Skill for 65 seconds", Text(Slot("1001"), "Des"));

		// Card 103 is shown as secret. Its name uses text 5016 formatted with mission 2's name,
		// NotOpen is shown, and the level and chips are hidden.
		Transform secret = Slot("103");
		Assert.Equal(string.Empty, Text(secret, "Des"));
		Assert.Equal(string.Format(Localization.Get("5016"), Localization.Get(MissionTemplate.Tem("2").mission_name.ToString())), Text(secret, "Name"));
		Assert.True(secret.Find("Frame/NotOpen").gameObject.activeSelf);
		Assert.False(secret.Find("LevelBg").gameObject.activeSelf);
		Assert.False(secret.Find("Frame/Icon/Chip_1").gameObject.activeSelf);
	}

	[Fact]
	public void LevelRisesWhenEveryChipReachesItsCountUpToTheCap()
	{
		StartGame();
		UnityEngine.Random.Seed(3);
		int id;
		// The test draws until some card holds every chip, which must lift that card to level 1
		// and count as got.
		do
		{
			id = int.Parse(Draw()[0]);
		}
		while (!CardManager.instance.IsCollectCardAllById(id));
		Assert.Equal(1, CardManager.instance.GetCardById(id).Level);
		Assert.True(CardManager.instance.IsGet(id.ToString()));
		// A card with a zero in any counted chip stays at level 0 and is not got.
		CardStruct partial = UserDataManager.instance.Cards.Find(c => MinChip(c) == 0);
		Assert.Equal(0, partial.Level);
		Assert.False(CardManager.instance.IsCollectCardAllById(partial.Id));
		Assert.False(CardManager.instance.IsGet(partial.Id.ToString()));

		// After many more draws, each card's level equals its lowest chip count capped at
		// level_max. The Contains check below proves the cap was actually reached.
		for (int i = 0; i < 3000; i++)
		{
			Draw();
		}
		foreach (CardStruct card in UserDataManager.instance.Cards)
		{
			Assert.Equal(Math.Min(MinChip(card), FluidTemplate.Tem(card.Id.ToString()).level_max), card.Level);
		}
		Assert.Contains(UserDataManager.instance.Cards, c => MinChip(c) > FluidTemplate.Tem(c.Id.ToString()).level_max);
	}

	[Fact]
	public void DrawMeetsOnlyTheCardsOfTheCitiesReached()
	{
		StartGame();
		UnityEngine.Random.Seed(4);
		// The keys accumulate across both loops, and SortedSet makes the comparison independent of
		// draw order.
		var keys = new SortedSet<int>();
		for (int i = 0; i < 500; i++)
		{
			keys.Add(int.Parse(Draw()[0]));
		}
		Assert.Equal(new[] { 101, 102, 1001, 1002, 1003, 1004 }, keys);

		// Moving to mission 3 adds cards 103 to 106 to the draw.
		UserDataManager.instance.CurMissionId = 3;
		for (int i = 0; i < 500; i++)
		{
			keys.Add(int.Parse(Draw()[0]));
		}
		Assert.Equal(new[] { 101, 102, 103, 104, 105, 106, 1001, 1002, 1003, 1004 }, keys);
	}

	[Fact]
	public void RidesAndIncomeEarnWithTheRevenueAndExpBuffs()
	{
		StartPlaying();
		// The cards together make each ride pay 12/10 of the price, truncated to an int. For
		// example, a price of 25 gives 300/10 = 30.
		UserDataManager.instance.Cards.Add(new CardStruct { Id = 101, Level = 2, Chip_1 = 2, Chip_2 = 2, Chip_3 = 2, Chip_4 = 2 });
		UserDataManager.instance.Cards.Add(new CardStruct { Id = 103, Level = 1, Chip_1 = 1, Chip_2 = 1, Chip_3 = 1, Chip_4 = 1 });
		UserDataManager.instance.Cards.Add(new CardStruct { Id = 102, Level = 20 });
		MainTemplate config = MainTemplate.Tem("1001");
		int gain = (int)(config.price * 12 / 10);

		BigDecimal coins = UserDataManager.instance.TotalCoin;
		// After 60 s of play, coins rise by exactly gain for each customer gone.
		EngineHost.Run(60);

		Assert.True(UserDataManager.instance.GoneCustomerCount >= 2);
		Assert.Equal(coins + new BigDecimal((UserDataManager.instance.GoneCustomerCount * gain).ToString()), UserDataManager.instance.TotalCoin);
		Assert.Equal(MainTemplate.Tem("1002").carriernum * gain / config.speed, CardManager.instance.GetIncomeSec());

		// Each level n reads MainTemplate row 1000+n: carriers from 1003, speed from 1004 and
		// price from 1005.
		UserDataManager.instance.Main_carrierNum_lv = 3;
		UserDataManager.instance.Main_income_lv = 5;
		UserDataManager.instance.Main_speed_lv = 4;
		int carriers = MainTemplate.Tem("1003").carriernum;
		float speed = MainTemplate.Tem("1004").speed;
		float income = carriers * (int)(MainTemplate.Tem("1005").price * 12 / 10) / speed;
		Assert.Equal(income, CardManager.instance.GetIncomeSec());
		// The offline reward for 3600 s is income per second × 3600, floored and turned into a
		// BigDecimal.
		Assert.Equal(new BigDecimal(Math.Floor((double)income * 3600).ToString("0")), CardManager.instance.GetOfflineRewardByTime(3600));
		// card 102 at level 20: exp +100%
		Assert.Equal(carriers * MissionTemplate.Tem(1).exp * 2 / speed * 3600, CardManager.instance.GetOfflineExpByTime(3600));
	}
}
