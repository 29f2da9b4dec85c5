/*
 * Checks that the settings panel's music, sound and language choices survive a Restart with no
 * quit, and that its debug gem button works only when GameGate.isDebug is set. With music and
 * sound off, neither a sound effect nor the background plays; turning music back on plays the
 * background.
 */
using QFramework;
using UnityEngine;
using Xunit;

public class SettingTests : GameTest
{
	[Fact]
	public void MusicSoundAndLanguageAreKeptOnTheNextStart()
	{
		StartGame();
		UIMgr.OpenPanel<UISettingPanel>();
		Tap("UISettingPanel/BtnGreenMusic");
		Tap("UISettingPanel/BtnGreenSound");
		Tap("UISettingPanel/BtnDropdown");
		Tap("UISettingPanel/DropdownOn");
		Restart();
		StartGame();
		// The guide text after the restart is StringTemplate row 3001's chinese column, so the
		// dropdown choice was kept.
		Assert.Equal(StringTemplate.Tem("3001").chinese, TextOf("UIGameGuidePanel/Frame/LocalTextInfo"));
		UIMgr.OpenPanel<UISettingPanel>();
		Assert.Equal("简体中文", TextOf("UISettingPanel/BtnDropdown/Label"));
		Assert.True(Node("UISettingPanel/BtnRedMusic").gameObject.activeSelf);
		Assert.False(Node("UISettingPanel/BtnGreenSound").gameObject.activeSelf);
		Common.PlaySoundEffect("Common:sound_level");
		Common.PlayBackground("BGM:music_game");
		Assert.Empty(AudioSource.Played);

		Tap("UISettingPanel/BtnRedMusic");
		Assert.Equal(new[] { "bg" }, AudioSource.Played);
	}

	[Fact]
	public void TheDebugButtonsDoNothingWithoutDebug()
	{
		StartGame();
		UIMgr.OpenPanel<UISettingPanel>();
		Assert.False(Node("UISettingPanel/Debug").gameObject.activeSelf);
		// The hidden button is invoked directly, bypassing Tap's shown check, so that its handler
		// alone must give nothing.
		Node("UISettingPanel/Debug/BtnGem").GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
		Assert.Equal(0, UserDataManager.instance.Gem);

		UIMgr.ClosePanel<UISettingPanel>();
		EngineHost.Frame();
		GameGate.isDebug = true;
		UIMgr.OpenPanel<UISettingPanel>();
		Tap("UISettingPanel/Debug/BtnGem");
		// With isDebug set before the panel opens, the button adds 10000 gems.
		Assert.Equal(10000, UserDataManager.instance.Gem);
	}
}
