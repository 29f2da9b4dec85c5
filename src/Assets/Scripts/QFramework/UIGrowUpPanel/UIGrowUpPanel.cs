/*
 * Drives a five-row upgrade panel: each button raises one saved level in UserDataManager when that
 * level is below the shared cap and CoinManager reports enough coins, then redraws every row.
 * FlushData is the single redraw path; it runs on open, after each upgrade and whenever
 * OnCoinChanged fires. OnInit may start a tutorial chain by posting guide keys through EventMgr,
 * and OnGuideNext consumes those keys to point the guide panel at a button. It also attaches a
 * one-shot listener that closes the guide and may post the next key. The EventMgr registrations
 * made in RegisterUIEvent are undone in OnClose.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using QFramework;

namespace QFramework
{
	public partial class UIGrowUpPanel : UIPanel
	{
		/// <summary>
		/// Level labels for the five rows, filled as "LV.n" at the end of FlushData in the same
		/// order as the buttons.
		/// </summary>
		[SerializeField] private Text lvText1;
		[SerializeField] private Text lvText2;
		[SerializeField] private Text lvText3;
		[SerializeField] private Text lvText4;
		[SerializeField] private Text lvText5;
		/// <summary>
		/// Set only by Guide6OnClickA; once true, every later close posts guide key "8". Nothing in
		/// this file resets it.
		/// </summary>
		private bool isGuide;
		
		protected override void ProcessMsg(int eventId, QMsg msg)
		{
		}

		protected override void OnInit(IUIData uiData)
		{
			// Falls back to an empty data object when uiData is null or of another type, so mData
			// is never null after init.
			mData = uiData as UIGrowUpPanelData ?? new UIGrowUpPanelData();
			// The flag is cleared before anything else, so this tutorial step starts at most once
			// per saved profile.
			if (UserDataManager.instance.IsGuideLinliaoji5)
			{
				UserDataManager.instance.IsGuideLinliaoji5 = false;
				MagicTavernHelper.Track("newGuide",5,1);
				// In the differentiation branch, "5.1" is not sent here; that group instead gets
				// "5.3" from the close button.
				if (!AbTest.IsDifferentiation())
				{
					// The key is posted 0.2 s later rather than inline, so it arrives after OnInit
					// has returned.
					Timer.DelayCallBack(0.2f,_ =>
					{
						EventMgr.Notify((int)EventEnum.OnGuideNext,"5.1");
					});
				}
			}

			// Unlike step 5, "6.1" is posted in both A/B branches. OnGuideNext then attaches
			// Guide6OnClickB or Guide6OnClickA depending on the branch.
			if (UserDataManager.instance.IsGuideLinliaoji6)
			{
				UserDataManager.instance.IsGuideLinliaoji6 = false;
				MagicTavernHelper.Track("newGuide",7,1);
				Timer.DelayCallBack(0.2f,_ =>
				{
					EventMgr.Notify((int)EventEnum.OnGuideNext,"6.1");
				});
			}
		}

		protected override void OnOpen(IUIData uiData)
		{
			FlushData();
		}
		protected override void RegisterUIEvent()
		{
			base.RegisterUIEvent();

			// Closing may post two guide keys. "5.3" is sent when no sign-in date has been saved
			// and the differentiation branch is active. "8" is sent once isGuide has been set.
			BtnClose.onClick.AddListener(() =>
			{
				CloseSelf();
				
				if (UserDataManager.instance.LastSignInDate == DateTime.MinValue && AbTest.IsDifferentiation())
				{
					Timer.DelayCallBack(0.2f,_ =>
					{
						EventMgr.Notify((int)EventEnum.OnGuideNext,"5.3");
					});
				}
				
				if (isGuide)
				{
					EventMgr.Notify((int)EventEnum.OnGuideNext,"8");
				}
			});
			
			// Every upgrade button follows the same pattern: refuse at the cap or when
			// unaffordable, raise one level, set a related IsOpen flag, then redraw. The flag is
			// set on every successful upgrade, not only the first.
			BtnGrow1_lineupNum.onClick.AddListener(() =>
			{
				if (!IsLvMax_LineupNum() 
				    && CoinManager.instance.IsEnoughToBuy(UseCoinType.minor_lineCount))
				{
					UserDataManager.instance.Minor_lineCount_lv++;
					UserDataManager.instance.IsOpenRailing = true;
					FlushData();
				}
			});
			
			BtnGrow2_lineupRate.onClick.AddListener(() =>
			{
				if (!IsLvMax_LineupRate() 
				    && CoinManager.instance.IsEnoughToBuy(UseCoinType.minor_lineRate))
				{
					UserDataManager.instance.Minor_lineupRate_lv++;
					UserDataManager.instance.IsOpenHorn = true;
					FlushData();
				}
			});
			
			BtnGrow3_getCoin.onClick.AddListener(() =>
			{
				if (!IsLvMax_Beverage()  
				    && CoinManager.instance.IsEnoughToBuy(UseCoinType.minor_beverage))
				{
					UserDataManager.instance.Minor_beverage_lv++;
					UserDataManager.instance.IsOpenLannes = true;

					FlushData();
				}
			});
			
			BtnGrow4_customSpeed.onClick.AddListener(() =>
			{
				if (!IsLvMax_MinorSpeed()  
				    && CoinManager.instance.IsEnoughToBuy(UseCoinType.minor_speed))
				{
					UserDataManager.instance.Minor_speed_lv++;
					UserDataManager.instance.IsOpenGift = true;

					FlushData();
				}
			});
			
			BtnGrow5_customEarn.onClick.AddListener(() =>
			{
				if (!IsLvMax_MinorIncome()  
				    && CoinManager.instance.IsEnoughToBuy(UseCoinType.minor_income))
				{
					UserDataManager.instance.Minor_income_lv++;
					UserDataManager.instance.IsOpenAir = true;

					FlushData();
				}
			});
			
			// These registrations are paired with the Unregister calls in OnClose.
			EventMgr.Register((int)EventEnum.OnCoinChanged,OnCoinChanged);
			EventMgr.Register<string>((int)EventEnum.OnGuideNext,OnGuideNext);
		}
		
		void OnCoinChanged()
		{
			FlushData();
		}

		/// <summary>
		/// Keys are ignored when the guide is switched off, and unknown keys fall through both
		/// switches. Each handled case points the guide panel at one button and adds a one-shot
		/// listener. That listener sits beside the button's normal listener, so the guided click
		/// also performs the usual upgrade or close.
		/// </summary>
		void OnGuideNext(string guideKey)
		{
			if (!UserDataManager.instance.IsOpenGuide)
			{
				return;
			}

			// The two branches differ only at "6.1". The differentiation branch chains to "6.2"
			// through Guide6OnClickB. The other branch uses Guide6OnClickA and handles no "6.2".
			if (AbTest.IsDifferentiation())
			{
				switch (guideKey)
				{
					case "5.1":
						UIGameGuidePanelData guide51Data = new UIGameGuidePanelData()
						{
							guideKey = 5,
							isShowNextBtn = false,
							targetBtn = BtnGrow1_lineupNum.GetComponent<Image>(),
							frameY = 618f,
							isShowFrame = false,
							isSubsequentStep = true,
						};
						// Added before the guide panel opens, so the first click on the
						// highlighted button both upgrades and advances the tutorial.
						BtnGrow1_lineupNum.onClick.AddListener(Guide51OnClick);
						UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide51Data);
						break;
					case "5.2":
						UIGameGuidePanelData guide52Data = new UIGameGuidePanelData()
						{
							guideKey = 5,
							isShowNextBtn = false,
							targetBtn = BtnClose.GetComponent<Image>(),
							frameY = 618f,
							isShowFrame = false,
							isSubsequentStep = true,
						};
						// UnityEvent calls listeners in the order they were added. The CloseSelf
						// listener from RegisterUIEvent therefore runs before Guide52OnClick.
						BtnClose.onClick.AddListener(Guide52OnClick);
						UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide52Data);
						break;
					case "6.1":
						UIGameGuidePanelData guide61Data = new UIGameGuidePanelData()
						{
							guideKey = 6,
							isShowNextBtn = false,
							targetBtn = BtnGrow3_getCoin.GetComponent<Image>(),
							frameY = 618f,
							isShowFrame = false,
							isSubsequentStep = true,
						};
						BtnGrow3_getCoin.onClick.AddListener(Guide6OnClickB);
						UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide61Data);
						break;
					case "6.2":
						UIGameGuidePanelData guide62Data = new UIGameGuidePanelData()
						{
							guideKey = 6,
							isShowNextBtn = false,
							targetBtn = BtnClose.GetComponent<Image>(),
							frameY = 618f,
							isShowFrame = false,
							isSubsequentStep = true,
						};
						BtnClose.onClick.AddListener(Guide62OnClick);
						UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide62Data);
						break;
				}
			}
			else
			{
				switch (guideKey)
				{
					case "5.1":
						UIGameGuidePanelData guide51Data = new UIGameGuidePanelData()
						{
							guideKey = 5,
							isShowNextBtn = false,
							targetBtn = BtnGrow1_lineupNum.GetComponent<Image>(),
							frameY = 618f,
							isShowFrame = false,
							isSubsequentStep = true,
						};
						BtnGrow1_lineupNum.onClick.AddListener(Guide51OnClick);
						UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide51Data);
						break;
					case "5.2":
						UIGameGuidePanelData guide52Data = new UIGameGuidePanelData()
						{
							guideKey = 5,
							isShowNextBtn = false,
							targetBtn = BtnClose.GetComponent<Image>(),
							frameY = 618f,
							isShowFrame = false,
							isSubsequentStep = true,
						};
						BtnClose.onClick.AddListener(Guide52OnClick);
						UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide52Data);
						break;
					case "6.1":
						UIGameGuidePanelData guide61Data = new UIGameGuidePanelData()
						{
							guideKey = 6,
							isShowNextBtn = false,
							targetBtn = BtnGrow3_getCoin.GetComponent<Image>(),
							frameY = 618f,
							isShowFrame = false,
							isSubsequentStep = true,
						};
						BtnGrow3_getCoin.onClick.AddListener(Guide6OnClickA);
						UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide61Data);
						break;
				}
			}
		}
		
		/// <summary>
		/// Removes itself so later clicks on the upgrade button no longer touch the guide. It then
		/// posts "5.2", which re-enters OnGuideNext and moves the highlight to the close button.
		/// </summary>
		void Guide51OnClick()
		{
			UIMgr.ClosePanel<UIGameGuidePanel>();
			BtnGrow1_lineupNum.onClick.RemoveListener(Guide51OnClick);
			EventMgr.Notify((int)EventEnum.OnGuideNext,"5.2");
		}
		
		void Guide52OnClick()
		{
			UIMgr.ClosePanel<UIGameGuidePanel>();
			BtnClose.onClick.RemoveListener(Guide52OnClick);
		}
		
		void Guide62OnClick()
		{
			UIMgr.ClosePanel<UIGameGuidePanel>();
			BtnClose.onClick.RemoveListener(Guide62OnClick);
		}
		/// <summary>
		/// Used only in the differentiation branch. Like Guide51OnClick, it advances to "6.2",
		/// which highlights the close button.
		/// </summary>
		void Guide6OnClickB()
		{
			UIMgr.ClosePanel<UIGameGuidePanel>();
			BtnGrow3_getCoin.onClick.RemoveListener(Guide6OnClickB);
			EventMgr.Notify((int)EventEnum.OnGuideNext,"6.2");
		}
		/// <summary>
		/// Used only outside the differentiation branch. Instead of posting a key, it sets isGuide,
		/// so the next close posts "8".
		/// </summary>
		void Guide6OnClickA()
		{
			UIMgr.ClosePanel<UIGameGuidePanel>();
			BtnGrow3_getCoin.onClick.RemoveListener(Guide6OnClickA);
			isGuide = true;
		}

		/// <summary>
		/// 刷新数据
		/// </summary>
		void FlushData()
		{
			//当前数值
			TextGrow1_lineupNum.text = string.Format("{0}",UserDataManager.instance.GetlineCount(false));
			// Fractions are shown as percentages with the G7 format. For example, a rate of 0.07
			// times 100 gives 7.000000000000001 in double arithmetic, and G7 prints it as "7%".
			TextGrow2_lineupRate.text = string.Format("{0:G7}%",UserDataManager.instance.GetlineRate(false)*100);
			TextGrow3_getCoin.text = string.Format("{0}",UserDataManager.instance.GetBeverageIncome(false));
			TextGrow4_customSpeed.text = string.Format("{0:G7}%",UserDataManager.instance.GetMinorSpeed(false)*100);
			TextGrow5_customEarn.text = string.Format("{0:G7}%",UserDataManager.instance.GetBeverageIncomeRise(false)*100);
            
			//下次数值
			TextGrow1_lineupNum.transform.Find("TextGrow1_lineupNumNext").GetComponent<LocalizationText>().text 
				= IsLvMax_LineupNum() ?  "MAX" : UserDataManager.instance.GetlineCount(true).ToString();
			// Each row stores its next-level text in a child with the same name,
			// TextGrow1_lineupNumNext. The true argument requests the value after one more level.
			TextGrow2_lineupRate.transform.Find("TextGrow1_lineupNumNext").GetComponent<LocalizationText>().text 
				= IsLvMax_LineupRate() ?  "MAX" : string.Format("{0:G7}%",UserDataManager.instance.GetlineRate(true)*100);
			TextGrow3_getCoin.transform.Find("TextGrow1_lineupNumNext").GetComponent<LocalizationText>().text 
				= IsLvMax_Beverage() ?  "MAX" : UserDataManager.instance.GetBeverageIncome(true).ToString();
			TextGrow4_customSpeed.transform.Find("TextGrow1_lineupNumNext").GetComponent<LocalizationText>().text 
				= IsLvMax_MinorSpeed() ?  "MAX" : string.Format("{0:G7}%",UserDataManager.instance.GetMinorSpeed(true)*100);
			TextGrow5_customEarn.transform.Find("TextGrow1_lineupNumNext").GetComponent<LocalizationText>().text 
				= IsLvMax_MinorIncome() ?  "MAX" : string.Format("{0:G7}%",UserDataManager.instance.GetBeverageIncomeRise(true)*100);
            
			//升级需要的金币
			TextNeedCoin1.text = IsLvMax_LineupNum() ? "MAX" : UnitConversion.StringDisplay(CoinManager.instance.GetNeedCoin(UseCoinType.minor_lineCount).GetValue());
			// Once at the cap, the cost label reads "MAX" and GetNeedCoin is not consulted for
			// that row.
			TextNeedCoin2.text = IsLvMax_LineupRate() ? "MAX" : UnitConversion.StringDisplay(CoinManager.instance.GetNeedCoin(UseCoinType.minor_lineRate).GetValue());
			TextNeedCoin3.text = IsLvMax_Beverage() ? "MAX" : UnitConversion.StringDisplay(CoinManager.instance.GetNeedCoin(UseCoinType.minor_beverage).GetValue());
			TextNeedCoin4.text = IsLvMax_MinorSpeed() ? "MAX" : UnitConversion.StringDisplay(CoinManager.instance.GetNeedCoin(UseCoinType.minor_speed).GetValue());
			TextNeedCoin5.text = IsLvMax_MinorIncome() ? "MAX" : UnitConversion.StringDisplay(CoinManager.instance.GetNeedCoin(UseCoinType.minor_income).GetValue());

			// The first two children of each value text are hidden once that row reaches the cap.
			TextGrow1_lineupNum.transform.GetChild(0).gameObject.SetActiveOptimize(!IsLvMax_LineupNum());
			TextGrow1_lineupNum.transform.GetChild(1).gameObject.SetActiveOptimize(!IsLvMax_LineupNum());
			TextGrow2_lineupRate.transform.GetChild(0).gameObject.SetActiveOptimize(!IsLvMax_LineupRate());
			TextGrow2_lineupRate.transform.GetChild(1).gameObject.SetActiveOptimize(!IsLvMax_LineupRate());
			TextGrow3_getCoin.transform.GetChild(0).gameObject.SetActiveOptimize(!IsLvMax_Beverage());
			TextGrow3_getCoin.transform.GetChild(1).gameObject.SetActiveOptimize(!IsLvMax_Beverage());
			TextGrow4_customSpeed.transform.GetChild(0).gameObject.SetActiveOptimize(!IsLvMax_MinorSpeed());
			TextGrow4_customSpeed.transform.GetChild(1).gameObject.SetActiveOptimize(!IsLvMax_MinorSpeed());
			TextGrow5_customEarn.transform.GetChild(0).gameObject.SetActiveOptimize(!IsLvMax_MinorIncome());
			TextGrow5_customEarn.transform.GetChild(1).gameObject.SetActiveOptimize(!IsLvMax_MinorIncome());

			//显示需要的玩家等级
			TextGrow1_needLv.text = string.Format(Localization.Get("1121"),
				UserDataManager.instance.Level+1);
			// The first two rows always show one level above the player. The last three show the
			// larger of that and the row's unlock level. For example, at player level 3 with an
			// unlock level of 10 the text gets 10; at level 12 it gets 13.
			TextGrow2_needLv.text = string.Format(Localization.Get("1121"),
				UserDataManager.instance.Level+1);
			TextGrow3_needLv.text = string.Format(Localization.Get("1121"),
				Math.Max(UserDataManager.instance.Level+1
					,GlobalTemplate.Tem("lannes_lock_level").goobal_num));
			TextGrow4_needLv.text = string.Format(Localization.Get("1121"),
				Math.Max(UserDataManager.instance.Level+1
					,GlobalTemplate.Tem("extra_speed_lock_level").goobal_num));
			TextGrow5_needLv.text = string.Format(Localization.Get("1121"),
				Math.Max(UserDataManager.instance.Level+1
					,GlobalTemplate.Tem("extra_price_lock_level").goobal_num));

			BtnGrow1_lineupNum.gameObject.SetActiveOptimize(true);
			BtnGrow2_lineupRate.gameObject.SetActiveOptimize(true);
			// Rows 3–5 are hidden until the player's level reaches the matching unlock level from
			// GlobalTemplate. Rows 1–2 are always shown.
			BtnGrow3_getCoin.gameObject.SetActiveOptimize(UserDataManager.instance.Level 
			                                                       >= GlobalTemplate.Tem("lannes_lock_level").goobal_num);
			BtnGrow4_customSpeed.gameObject.SetActiveOptimize(UserDataManager.instance.Level 
			                                                       >= GlobalTemplate.Tem("extra_speed_lock_level").goobal_num);
			BtnGrow5_customEarn.gameObject.SetActiveOptimize(UserDataManager.instance.Level 
			                                                      >= GlobalTemplate.Tem("extra_price_lock_level").goobal_num);
            
			//升级按钮是否显示蓝色
			BtnGrow1_lineupNum.GetComponent<Image>().sprite =  (!IsLvMax_LineupNum() && (UserDataManager.instance.TotalCoin > CoinManager.instance.GetNeedCoin(UseCoinType.minor_lineCount) || UserDataManager.instance.TotalCoin == CoinManager.instance.GetNeedCoin(UseCoinType.minor_lineCount))) ? UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game,"button1"):UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game,"button3");
			BtnGrow2_lineupRate.GetComponent<Image>().sprite =  (!IsLvMax_LineupRate() && (UserDataManager.instance.TotalCoin > CoinManager.instance.GetNeedCoin(UseCoinType.minor_lineRate) || UserDataManager.instance.TotalCoin == CoinManager.instance.GetNeedCoin(UseCoinType.minor_lineRate) )) ? UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game,"button1"):UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game,"button3");
			BtnGrow3_getCoin.GetComponent<Image>().sprite =  (!IsLvMax_Beverage() && (UserDataManager.instance.TotalCoin > CoinManager.instance.GetNeedCoin(UseCoinType.minor_beverage) || UserDataManager.instance.TotalCoin == CoinManager.instance.GetNeedCoin(UseCoinType.minor_beverage)) ) ? UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game,"button1"):UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game,"button3");
			BtnGrow4_customSpeed.GetComponent<Image>().sprite =  (!IsLvMax_MinorSpeed() && (UserDataManager.instance.TotalCoin > CoinManager.instance.GetNeedCoin(UseCoinType.minor_speed) || UserDataManager.instance.TotalCoin == CoinManager.instance.GetNeedCoin(UseCoinType.minor_speed))) ? UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game,"button1"):UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game,"button3");
			BtnGrow5_customEarn.GetComponent<Image>().sprite =  (!IsLvMax_MinorIncome() && (UserDataManager.instance.TotalCoin > CoinManager.instance.GetNeedCoin(UseCoinType.minor_income) || UserDataManager.instance.TotalCoin == CoinManager.instance.GetNeedCoin(UseCoinType.minor_income) )) ? UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game,"button1"):UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game,"button3");

			// Runs last so the labels reflect any level just raised by an upgrade click.
			lvText1.text = $"LV.{UserDataManager.instance.Minor_lineCount_lv}";
			lvText2.text = $"LV.{UserDataManager.instance.Minor_lineupRate_lv}";
			lvText3.text = $"LV.{UserDataManager.instance.Minor_beverage_lv}";
			lvText4.text = $"LV.{UserDataManager.instance.Minor_speed_lv}";
			lvText5.text = $"LV.{UserDataManager.instance.Minor_income_lv}";
		}
		
		/// <summary>
		/// All five rows share one cap from GetMinor_lv_max. A row counts as maxed at or above it,
		/// so a stored level beyond the cap still reads as MAX.
		/// </summary>
		bool IsLvMax_LineupNum()
		{
			return (UserDataManager.instance.Minor_lineCount_lv >= UserDataManager.instance.GetMinor_lv_max());
		}
		bool IsLvMax_LineupRate()
		{
			return (UserDataManager.instance.Minor_lineupRate_lv >= UserDataManager.instance.GetMinor_lv_max());
		}
		bool IsLvMax_Beverage()
		{
			return (UserDataManager.instance.Minor_beverage_lv >= UserDataManager.instance.GetMinor_lv_max());
		}
		bool IsLvMax_MinorSpeed()
		{
			return (UserDataManager.instance.Minor_speed_lv >= UserDataManager.instance.GetMinor_lv_max());
		}

		bool IsLvMax_MinorIncome()
		{
			return (UserDataManager.instance.Minor_income_lv >= UserDataManager.instance.GetMinor_lv_max());
		}
		protected override void OnShow()
		{
		}
		protected override void OnHide()
		{

		}
		/// <summary>
		/// Without these calls the handlers would stay registered after close and keep redrawing or
		/// re-highlighting a closed panel.
		/// </summary>
		protected override void OnClose()
		{
			EventMgr.Unregister((int)EventEnum.OnCoinChanged,OnCoinChanged);
			EventMgr.Unregister<string>((int)EventEnum.OnGuideNext,OnGuideNext);
		}
	}
}
