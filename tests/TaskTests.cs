/*
 * Tests TaskManager directly, without the UI. GetCurTasks builds the list from the city's task and
 * the four chain tasks. Claiming a task appends its next one, and the MissionTaskFinishChange
 * event swaps the city task. GetNumByCondition maps each condition key to a field of the player's
 * data. CheckRed sends FlushTaskRed and logs a track line once per finished task.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TaskTests : GameTest
{
	[Fact]
	public void TasksFollowTheCityAndTheChain()
	{
		StartGame();
		// A new save starts with the city task 2001 first, then the four chain tasks.
		Assert.Equal(new[] { "2001", "1001", "1009", "1015", "1033" }, TaskManager.instance.GetCurTasks());

		TaskManager.instance.TaskGetReward("2001");
		// Claiming 2001 removes it and appends 2002 after the chain tasks.
		Assert.Equal(new[] { "1001", "1009", "1015", "1033", "2002" }, UserDataManager.instance.CurTasks);

		UserDataManager.instance.CurMissionId = 2;
		EventMgr.Notify((int)EventEnum.MissionTaskFinishChange);
		// With mission 2, the event replaces 2002 with 2057 in the same last position.
		Assert.Equal(new[] { "1001", "1009", "1015", "1033", "2057" }, UserDataManager.instance.CurTasks);

		UserDataManager.instance.CurTasks.Clear();
		UserDataManager.instance.CurMissionId = 3;
		// For mission 3 with empty CurTasks, the city task 2130 comes first again.
		Assert.Equal(new[] { "2130", "1001", "1009", "1015", "1033" }, TaskManager.instance.GetCurTasks());

		// a change of city with no saved tasks adds the city's task once
		UserDataManager.instance.CurTasks.Clear();
		EventMgr.Notify((int)EventEnum.MissionTaskFinishChange);
		Assert.Equal(new[] { "2130", "1001", "1009", "1015", "1033" }, UserDataManager.instance.CurTasks);
	}

	[Fact]
	public void EachConditionReadsThePlayersState()
	{
		StartGame();
		UserDataManager data = UserDataManager.instance;
		data.Level = 7;
		data.Main_income_lv = 8;
		data.Main_speed_lv = 9;
		data.Main_carrierNum_lv = 10;
		data.Minor_lineCount_lv = 11;
		data.Minor_lineupRate_lv = 12;
		data.Minor_beverage_lv = 13;
		data.Minor_speed_lv = 14;
		data.Minor_income_lv = 15;
		data.Condition_qiandao_num = 16;
		data.HireManagerLv = 3;
		data.IsHireManager = true;
		data.Condition_rewardAd_num = 18;
		data.CurMissionId = 3;
		string[] conditions = { "dengji", "jiage", "sudu", "shebei", "renshu", "pinlv", "ewaishouru", "ewaisudu", "zengjiaewaishouru", "qiandao", "lixian", "lixianFirst", "shipin" };
		// Each key returns the field set above; for example, lixian gives HireManagerLv 3 and
		// lixianFirst gives 1 for IsHireManager.
		Assert.Equal(new[] { 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 3, 1, 18 }, conditions.Select(c => TaskManager.instance.GetNumByCondition(c, 0)));
		// guanqia gives 1 for id 3, the CurMissionId, and 0 for id 4.
		Assert.Equal(1, TaskManager.instance.GetNumByCondition("guanqia", 3));
		Assert.Equal(0, TaskManager.instance.GetNumByCondition("guanqia", 4));

		Assert.Equal(0, TaskManager.instance.GetNumByCondition("kapai", 101));
		data.Cards.Add(new CardStruct { Id = 101, Chip_1 = 1, Chip_2 = 1, Chip_3 = 1 });
		// kapai counts the card only once its Level is set; chips alone give 0.
		Assert.Equal(0, TaskManager.instance.GetNumByCondition("kapai", 101));
		data.Cards[0].Level = 1;
		Assert.Equal(1, TaskManager.instance.GetNumByCondition("kapai", 101));
	}

	[Fact]
	public void CheckRedSendsTheRedDotAndTracksEachDoneTaskOnce()
	{
		StartGame();
		TaskManager.instance.GetCurTasks();
		bool? red = null;
		EventMgr.Register<bool>((int)EventEnum.FlushTaskRed, b => red = b);

		TaskManager.instance.CheckRed();
		Assert.False(red);

		UserDataManager.instance.Condition_rewardAd_num = 5;
		TaskManager.instance.CheckRed();
		Assert.True(red);
		TaskManager.instance.CheckRed();
		// Two checks with task 1015 done log its track line once, and none is logged for 1001.
		Assert.Single(Debug.Lines, l => l.StartsWith("Track achievement") && l.EndsWith(",1015"));
		Assert.DoesNotContain(Debug.Lines, l => l.StartsWith("Track achievement") && l.EndsWith(",1001"));
	}
}
