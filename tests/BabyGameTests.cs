/*
 * Drives the ball-and-hoop mini-game through its panels by tapping nodes by path and advancing
 * simulated time with EngineHost.Run, then reads the score, the clock sprites, the end panel and
 * the gem total. Each test calls BeginGame first, because every later tap and path assumes
 * UIBabyGamePanel is open and started. Clock lets a test tell whether the countdown moved between
 * two moments, and the end panel's tapped buttons decide how many gems are paid.
 */
using QFramework;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BabyGameTests : GameTest
{
	/// <summary>
	/// Opens the game as the main screen does and taps the start; the hoop is then at x 0 and swings out to the right.
	/// </summary>
	void BeginGame()
	{
		StartPlaying();
		UIMgr.OpenPanel<UIBabyGamePanel>(UILevel.Forward);
		Tap("UIBabyGamePanel/TextBegin");
	}

	/// <summary>
	/// Joins the sprite names of the Time_3 and Time_4 digit images, so two reads compare equal
	/// only when neither digit image changed; used to detect a paused countdown.
	/// </summary>
	static string Clock()
	{
		return Node("UIBabyGamePanel/Time_3").GetComponent<Image>().sprite.name + Node("UIBabyGamePanel/Time_4").GetComponent<Image>().sprite.name;
	}

	[Fact]
	public void ABallUnderTheHoopScoresOneFarOffMissesAndTimeUpPaysTheGradeTwiceWithAVideo()
	{
		int flushes = 0;
		// Registered before BeginGame so the notification raised on start is counted.
		EventMgr.Register((int)EventEnum.FlushBabyGame, () => flushes++);
		BeginGame();
		Assert.Equal(1, flushes);
		// The ball cooldown must sit within 0.1 below the configured game001_cd value, which
		// allows for the time that may pass during start.
		Assert.InRange(UserDataManager.instance.BabyGameBallCDTime, GlobalTemplate.Tem("game001_cd").goobal_num - 0.1f, GlobalTemplate.Tem("game001_cd").goobal_num);

		// both land after 0.87 s, when the hoop is far to the right
		Tap("UIBabyGamePanel/BtnLeft");
		// Left and right are thrown together; the asserts below show exactly one of them scores,
		// with one ball under Goal.
		Tap("UIBabyGamePanel/BtnRight");
		// One second is enough for both throws to land at 0.87 s.
		EngineHost.Run(1);
		Assert.Equal("1", TextOf("UIBabyGamePanel/ScoreText"));
		Assert.Equal(1, Node("UIBabyGamePanel/Hoop/Goal").childCount);
		Assert.Equal("Ballhoop", Node("UIBabyGamePanel/Hoop/F").GetComponent<Animator>().CurrentState);
		Assert.Equal("Ballpart2_1", Node("UIBabyGamePanel/BallParent").GetChild(0).Find("part2").GetComponent<Animator>().CurrentState);

		// After 1 + 27.2 = 28.2 s the end panel is still absent, and two seconds later, at 30.2 s,
		// it is shown.
		EngineHost.Run(27.2f);
		Assert.Null(UIMgr.GetPanel<UIBabyGameEndPanel>());
		EngineHost.Run(2);
		Assert.Equal("1", TextOf("UIBabyGameEndPanel/ScoreText"));
		// A score of 1 gives 5 gems and grade F. Because the stored record rises to 1, NewGrade is
		// shown.
		Assert.Equal("5", TextOf("UIBabyGameEndPanel/GetGem"));
		Assert.Equal("game_F", Node("UIBabyGameEndPanel/Grade").GetComponent<Image>().sprite.name);
		Assert.True(Node("UIBabyGameEndPanel/NewGrade").gameObject.activeSelf);
		Assert.Equal(1f, UserDataManager.instance.BabyGameBallNewGrade);

		int gem = UserDataManager.instance.Gem;
		// With a ready video this pays double the 5 gems, +10, and closes both game panels.
		Tap("UIBabyGameEndPanel/BtnGetAD");
		Assert.Equal(gem + 10, UserDataManager.instance.Gem);
		Assert.Null(UIMgr.GetPanel<UIBabyGameEndPanel>());
		Assert.Null(UIMgr.GetPanel<UIBabyGamePanel>());
	}

	[Fact]
	public void EightGoalsBelowTheRecordMakeAnEWithoutANewRecordAndNoVideoPaysNothing()
	{
		BeginGame();
		// The record is raised to 10 after start, so a score of 8 cannot beat it.
		UserDataManager.instance.BabyGameBallNewGrade = 10;
		EngineHost.Run(2.1f);
		for (int i = 0; i < 8; i++)
		{
			// Each tap on BtnMid adds a goal, which gives the score of 8 checked below.
			Tap("UIBabyGamePanel/BtnMid");
		}
		// This makes 2.1 + 28 = 30.1 s in all, which is enough for the end panel to be up.
		EngineHost.Run(28);
		Assert.Equal("8", TextOf("UIBabyGameEndPanel/ScoreText"));
		Assert.Equal("10", TextOf("UIBabyGameEndPanel/GetGem"));
		Assert.Equal("game_E", Node("UIBabyGameEndPanel/Grade").GetComponent<Image>().sprite.name);
		Transform levels = Node("UIBabyGameEndPanel/LevelGroup");
		// The second LevelGroup entry shows 8 and is the one marked current. The first entry is
		// not marked.
		Assert.Equal("8", levels.GetChild(1).Find("Text").GetComponent<Text>().text);
		Assert.False(levels.GetChild(0).Find("Cur").gameObject.activeSelf);
		Assert.True(levels.GetChild(1).Find("Cur").gameObject.activeSelf);
		Assert.False(Node("UIBabyGameEndPanel/NewGrade").gameObject.activeSelf);
		Assert.Equal(10f, UserDataManager.instance.BabyGameBallNewGrade);

		int gem = UserDataManager.instance.Gem;
		// With no video ready, BtnGetAD pays nothing. The flag is set back right after the tap.
		RewardVideoService.IsReady = false;
		Tap("UIBabyGameEndPanel/BtnGetAD");
		RewardVideoService.IsReady = true;
		Assert.Equal(gem, UserDataManager.instance.Gem);
		// The plain button pays the single 10 gems and closes the game panel.
		Tap("UIBabyGameEndPanel/BtnGet");
		Assert.Equal(gem + 10, UserDataManager.instance.Gem);
		Assert.Null(UIMgr.GetPanel<UIBabyGamePanel>());
	}

	[Fact]
	public void QuittingPausesTheClockNoGoesOnAndYesClosesTheGame()
	{
		BeginGame();
		// Quitting opens the quit panel and stops the clock, so the digits are unchanged after 3
		// s.
		Tap("UIBabyGamePanel/BtnQuit");
		string paused = Clock();
		EngineHost.Run(3);
		Assert.Equal(paused, Clock());

		// Answering No closes the quit panel and the countdown resumes.
		Tap("UIBabyQuitPanel/BtnNo");
		Assert.Null(UIMgr.GetPanel<UIBabyQuitPanel>());
		EngineHost.Run(3);
		Assert.NotEqual(paused, Clock());

		Tap("UIBabyGamePanel/BtnQuit");
		// Answering Yes closes both panels and leaves IsBabyGameStop cleared.
		Tap("UIBabyQuitPanel/BtnYes");
		Assert.Null(UIMgr.GetPanel<UIBabyQuitPanel>());
		Assert.Null(UIMgr.GetPanel<UIBabyGamePanel>());
		Assert.False(UserDataManager.instance.IsBabyGameStop);
	}
}
