/*
 * Checks the card draw panel: a free draw, then paid single and ten-card draws, each adding one
 * chip to the player's cards. Chips sums all five chip fields over every card, so it counts chips
 * gained without knowing which card a draw hits. Each draw plays the egg for about two seconds
 * before the gift panel shows.
 */
using System.Linq;
using QFramework;
using UnityEngine;
using Xunit;

public class VendingTests : GameTest
{
	static int Chips()
	{
		return UserDataManager.instance.Cards.Sum(c => c.Chip_1 + c.Chip_2 + c.Chip_3 + c.Chip_4 + c.Chip_5);
	}

	[Fact]
	public void FreeThenPaidDrawRecordAChipAndShowTheGift()
	{
		StartPlaying();
		// a gift panel without a card closes at once and counts no draw
		UIMgr.OpenPanel<UIGetGiftPanel>(UILevel.Forward, new UIGetGiftPanelData());
		Assert.Null(UIMgr.GetPanel<UIGetGiftPanel>());
		Assert.Equal(0, UserDataManager.instance.CumulativeOpenEggNum);

		UIMgr.OpenPanel<UIGetCardPanel>();
		Tap("UIGetCardPanel/Offset/BtnGetOneFree");
		// Right after the tap the egg's animator is still in Idle; 2.1 s of game time lets the
		// draw finish.
		Assert.Equal("Idle", GameObject.FindWithTag("egg").GetComponent<Animator>().CurrentState);
		EngineHost.Run(2.1f);

		Assert.Null(UIMgr.GetPanel<UIEggPanel>());
		Assert.NotNull(UIMgr.GetPanel<UIGetGiftPanel>());
		Assert.Equal(1, Chips());
		FluidTemplate card = FluidTemplate.Tem(UserDataManager.instance.Cards[0].Id.ToString());
		Assert.Equal(Localization.Get(card.name.ToString()), Node("UIGetGiftPanel/Parent").GetChild(0).Find("Name").GetComponent<UnityEngine.UI.Text>().text);
		// The free draw is used up, so its button is hidden.
		Assert.False(Node("UIGetCardPanel/Offset/BtnGetOneFree").gameObject.activeSelf);
		Tap("UIGetGiftPanel/Bg");

		Tap("UIGetCardPanel/Offset/BtnGetOne");
		// With no gems the paid draw opens no egg. With 100 gems it takes 80, leaving 20.
		Assert.Null(UIMgr.GetPanel<UIEggPanel>());

		UserDataManager.instance.Gem = 100;
		Tap("UIGetCardPanel/Offset/BtnGetOne");
		EngineHost.Run(2.1f);
		Assert.Equal(20, UserDataManager.instance.Gem);
		Assert.NotNull(UIMgr.GetPanel<UIGetGiftPanel>());
		Assert.Equal(2, Chips());
		Assert.Equal(2, UserDataManager.instance.CumulativeOpenEggNum);
	}

	[Fact]
	public void TenDrawsShowTenGiftsOneAfterAnother()
	{
		StartPlaying();
		// 720 gems pay for exactly the ten-card draw.
		UserDataManager.instance.Gem = 720;
		UIMgr.OpenPanel<UIGetCardPanel>();
		Tap("UIGetCardPanel/Offset/BtnGetTen");
		Assert.Equal(0, UserDataManager.instance.Gem);
		// The draw buttons are hidden while the gifts are shown.
		Assert.False(Node("UIGetCardPanel/Offset").gameObject.activeSelf);
		EngineHost.Run(2.1f);

		// Chips grow by one per gift shown, and each tap on the gift background shows the next
		// gift after 0.3 s. After the tenth, the panel closes and the draw buttons and top bar
		// return.
		for (int i = 1; i <= 10; i++)
		{
			Assert.Equal(i, Chips());
			Tap("UIGetGiftPanel/Bg");
			EngineHost.Run(0.3f);
		}
		Assert.Null(UIMgr.GetPanel<UIGetGiftPanel>());
		Assert.Equal(10, Chips());
		Assert.True(Node("UIGetCardPanel/Offset").gameObject.activeSelf);
		Assert.True(Node("UITopSubPanel").gameObject.activeSelf);
	}
}
