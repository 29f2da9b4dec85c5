/*
 * Unit checks for the core helpers: BigDecimal parsing, arithmetic and comparison,
 * UnitConversion's shortened number display, Timer's counted, named, delayed and time-scale
 * behaviour, EventMgr's per-event handlers with arguments, and PanelLayout's binding of panel
 * fields to nodes built from an indented text layout.
 */
using System;
using System.Collections.Generic;
using QFramework;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CoreTests : GameTest
{
	[Fact]
	public void BigDecimalReadsTheTablesNumbersAndCompares()
	{
		// Exponent notation, as used in the tables, expands to a full integer string.
		Assert.Equal("520000000000", new BigDecimal("5.2e+011").GetValue());
		Assert.Equal("150000000", new BigDecimal("150000000").GetValue());
		Assert.Equal("1.25", new BigDecimal("1.25").GetValue());
		Assert.Equal("-3", new BigDecimal("-3").GetValue());
		Assert.True(new BigDecimal("5.2e+011") == new BigDecimal("520000000000"));
		Assert.True(new BigDecimal("150000000") > new BigDecimal("149999999.5"));
		Assert.True(new BigDecimal("2") < new BigDecimal("10"));
		Assert.Equal("7.5", (new BigDecimal("2.5") * new BigDecimal("3")).GetValue());
		Assert.Equal("0.5", (new BigDecimal("3") - new BigDecimal("2.5")).GetValue());
		// 1e23 + 1 stays exact, with no floating-point rounding.
		Assert.Equal("100000000000000000000001", (new BigDecimal("1e+23") + new BigDecimal("1")).GetValue());
	}

	[Fact]
	public void StringDisplayShortensLargeNumbers()
	{
		Assert.Equal("9999", UnitConversion.StringDisplay("9999"));
		// Decimals are truncated, not rounded: 12.3456 shows 12.34 and 123456 shows 123.45K.
		Assert.Equal("12.34", UnitConversion.StringDisplay("12.3456"));
		Assert.Equal("10K", UnitConversion.StringDisplay("10000"));
		Assert.Equal("123.45K", UnitConversion.StringDisplay("123456"));
		Assert.Equal("1.5M", UnitConversion.StringDisplay("1500000"));
		Assert.Equal("520B", UnitConversion.StringDisplay("5.2e+011"));
		Assert.Equal("1T", UnitConversion.StringDisplay("1e+12"));
		// After T the next unit is "aa", at 1e15.
		Assert.Equal("1aa", UnitConversion.StringDisplay("1e+15"));
	}

	[Fact]
	public void TimerCallsByCountAndNameAndHonoursTimeScale()
	{
		var calls = new List<string>();
		// A count of 2 fires twice. Count 0 keeps repeating, three times in 3.05 s. The bool marks
		// a timer that runs on unscaled time.
		Timer.AddTimer(1f, false, 2, "twice", _ => calls.Add("twice"));
		Timer.AddTimer(1f, true, 0, "unscaled", _ => calls.Add("unscaled"));
		// The trailing arguments arrive as objs, so 7 gives "delay7".
		Timer.DelayCallBack(0.5f, objs => calls.Add("delay" + objs[0]), 7);
		Timer.AddTimer(1f, false, 1, "gone", _ => calls.Add("gone"));
		// Destroyed by name before its first firing, so it never runs.
		Timer.DestroyTimer("gone");
		EngineHost.Run(3.05f);
		Assert.Equal(2, calls.FindAll(c => c == "twice").Count);
		Assert.Equal(3, calls.FindAll(c => c == "unscaled").Count);
		Assert.Contains("delay7", calls);
		Assert.DoesNotContain("gone", calls);

		calls.Clear();
		// With timeScale 0 the scaled timer never fires, while the unscaled one still fires twice
		// in 2.05 s.
		Time.timeScale = 0;
		Timer.AddTimer(1f, false, 1, "scaled", _ => calls.Add("scaled"));
		EngineHost.Run(2.05f);
		Assert.DoesNotContain("scaled", calls);
		Assert.Equal(2, calls.FindAll(c => c == "unscaled").Count);
		// Passing true makes DestroyTimer run the callback once more, so the count goes from 2 to
		// 3.
		Timer.DestroyTimer("unscaled", true);
		Assert.Equal(3, calls.FindAll(c => c == "unscaled").Count);
	}

	[Fact]
	public void EventMgrCallsTheHandlersOfThatEventWithItsArguments()
	{
		var heard = new List<string>();
		Action none = () => heard.Add("none");
		Action<int> one = i => heard.Add("one" + i);
		Action<int, string> two = (i, s) => heard.Add("two" + i + s);
		EventMgr.Register((int)EventEnum.OnCoinChanged, none);
		EventMgr.Register((int)EventEnum.OnLevelUp, one);
		EventMgr.Register((int)EventEnum.OpenPanel, two);
		EventMgr.Notify((int)EventEnum.OnCoinChanged);
		EventMgr.Notify((int)EventEnum.OnLevelUp, 3);
		EventMgr.Notify((int)EventEnum.OpenPanel, 1, "x");
		// Notifying an event with no handler adds nothing.
		EventMgr.Notify((int)EventEnum.FlushTaskRed, true);
		Assert.Equal(new[] { "none", "one3", "two1x" }, heard);

		// Unregistering with the same delegate instance removes only that handler.
		EventMgr.Unregister((int)EventEnum.OnLevelUp, one);
		EventMgr.Notify((int)EventEnum.OnLevelUp, 4);
		Assert.Equal(3, heard.Count);
	}

	[Fact]
	public void LayoutBindsEachFieldToTheNodeOfItsName()
	{
		// Indentation sets nesting, and "Name: Type Extra" adds those components; a bare name
		// makes a plain node. Fields are bound by node name, so Parent_pig, which has no node,
		// stays null, and ParentNumber is built at root child 2 but bound to no field.
		GameObject root = PanelLayout.Build("UIHudPanel: UIHudPanel\n  Parent: RectTransform\n    Hud_schedule: Image HudSchedule\n  Hud_number: Text HudNumber\n  ParentNumber", typeof(UIHudPanel));
		UIHudPanel panel = root.GetComponent<UIHudPanel>();
		Assert.Same(root.transform.Find("Parent"), panel.Parent);
		Assert.Same(root.transform.Find("Parent/Hud_schedule").GetComponent<Image>(), panel.Hud_schedule);
		Assert.NotNull(panel.Hud_schedule.GetComponent<HudSchedule>());
		Assert.Same(root.transform.GetChild(1).GetComponent<Text>(), panel.Hud_number);
		Assert.Equal("ParentNumber", root.transform.GetChild(2).name);
		Assert.Null(panel.Parent_pig);
	}
}
