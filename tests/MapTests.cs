/*
 * Checks the map panel's switch to the next city. At level 30 the button alone leaves the mission
 * unchanged. Once the player holds mission 2's golden coins, the mission moves to 2, the level
 * resets to 1 and task 2001 gives way to 2057. After a restart, the map marks the first city done
 * and the new one current.
 */
using QFramework;
using UnityEngine;
using Xunit;

public class MapTests : GameTest
{
	[Fact]
	public void NextCityOpensOnlyWhenCompleteAndMovesTheMissionAndItsTasks()
	{
		StartPlaying();
		UserDataManager data = UserDataManager.instance;
		data.Level = 30;
		data.AfterLevelUp();
		UIMgr.OpenPanel<UIMapPanel>();
		Tap("UIMapPanel/Group/Item(Clone)/BtnOpen");
		// Without mission 2's golden in coins, the tap keeps mission 1.
		Assert.Equal(1, data.CurMissionId);

		UIMgr.ClosePanel<UIMapPanel>();
		EngineHost.Frame();
		CoinManager.instance.AddCoin(MissionTemplate.Tem(2).golden);
		UIMgr.OpenPanel<UIMapPanel>();
		Tap("UIMapPanel/Group/Item(Clone)/BtnOpen");

		Assert.Null(UIMgr.GetPanel<UIMapPanel>());
		Assert.Equal(2, data.CurMissionId);
		Assert.Equal(1, data.Level);
		Assert.Equal(MainTemplate.Tem("2001").level, data.Main_income_lv);
		Assert.Contains("2057", data.CurTasks);
		Assert.DoesNotContain("2001", data.CurTasks);
		Assert.Equal("1", TextOf("UITopSubPanel/TextLevel"));
		Assert.Equal(string.Format(Localization.Get("1104"), 1), TextOf("UIMainPanel/BtnAddQuantity/TextAddQuantity"));
		BigDecimal coins = data.TotalCoin;
		Tap("UIMainPanel/TaskFast/TaskFast_btn");
		// The quick bar's tap pays nothing here, and 2002, the task that follows 2001, is not in
		// CurTasks.
		Assert.Equal(coins, data.TotalCoin);
		Assert.DoesNotContain("2002", data.CurTasks);

		EngineHost.Quit();
		Restart();
		StartGame();
		UIMgr.OpenPanel<UIMapPanel>();
		Assert.True(Node("UIMapPanel/Group/Item/GradeOk").gameObject.activeSelf);
		Assert.True(Node("UIMapPanel/Group/Item(Clone)/NameBg/Cur").gameObject.activeSelf);
	}
}
