/*
 * Claims a reward-video task from the task panel, whose first row is the 5/5 task. Claiming pays
 * 10 gems and puts task 1016 in that row at 5/10, and a second tap pays nothing. The row order
 * must stay the same when the panel reopens.
 */
using QFramework;
using UnityEngine;
using Xunit;

public class TaskPanelTests : GameTest
{
	[Fact]
	public void ClaimedTaskGivesItsGemsAndShowsTheNextOne()
	{
		StartPlaying();
		UserDataManager.instance.Condition_rewardAd_num = 5;
		int gems = UserDataManager.instance.Gem;
		UIMgr.OpenPanel<UITaskPanel>();
		Assert.Equal("5/5", TextOf("UITaskPanel/Content/Item/Slider/Num"));
		Assert.Equal(4, Node("UITaskPanel/Content").childCount);

		Tap("UITaskPanel/Content/Item/BtnGet");

		Assert.Equal(gems + 10, UserDataManager.instance.Gem);
		Assert.Contains("1016", UserDataManager.instance.CurTasks);
		Assert.Equal("5/10", TextOf("UITaskPanel/Content/Item/Slider/Num"));
		// The claim button's mask is hidden once the next task is not yet complete.
		Assert.False(Node("UITaskPanel/Content/Item/BtnGet/RawImage_mask_button1").gameObject.activeSelf);
		Tap("UITaskPanel/Content/Item/BtnGet");
		Assert.Equal(gems + 10, UserDataManager.instance.Gem);

		// tasks of equal progress keep their order from one opening to the next
		string first = TextOf("UITaskPanel/Content/Item(Clone)/Name");
		Tap("UITaskPanel/BtnClose");
		UIMgr.OpenPanel<UITaskPanel>();
		Assert.Equal(first, TextOf("UITaskPanel/Content/Item(Clone)/Name"));
	}
}
