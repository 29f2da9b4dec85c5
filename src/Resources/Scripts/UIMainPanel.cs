/*
 * Drives the main game screen: the three upgrade buttons with their levels and prices, feature
 * buttons unlocked by mission or level, a rotation of three timed skill buttons, one quick task,
 * and the new-player guide. OnInit starts the skill timers, OnOpen refreshes every indicator, and
 * RegisterUIEvent wires button handlers and subscribes to game events that call back into the
 * Flush and On methods. Update drains the skill, welfare and ball-game cooldowns each frame. Skill
 * buttons cycle from CreateNewSkill through OnUseSkill and OnUseSkillEnd or OnDoNotUseSkill to
 * RecycleSkill, which re-arms the named timer that leads back to CreateNewSkill.
 */
using System.Collections.Generic;
using UnityEngine;
using QFramework;
using System.Linq.Expressions;
using UnityEngine.UI;
using System;

namespace QFramework
{
	public class UIMainPanel : UIPanel
	{
		const int Skill_CD = 60;
		const int Skill_TotalNum = 3;
		/// <summary>
		/// Full active duration of skill 2 in seconds; it stays above zero only while the skill
		/// runs, which both blocks its button and makes Update count down.
		/// </summary>
		float m_skill2cd = 0;
		float m_skill3cd = 0;
		/// <summary>
		/// Seconds left for skill 2; Update divides it by m_skill2cd to set the Schedule fill, e.g.
		/// 15 left of 30 gives a fill of 0.5.
		/// </summary>
		float m_skill2cd_cur = 0;
		float m_skill3cd_cur = 0;
		public const string NAME = "UIMainPanel";
		[SerializeField] public UnityEngine.UI.Button BtnIncreaseIncome;
		[SerializeField] public UnityEngine.UI.Text TextIncreaseIncome;
		[SerializeField] public UnityEngine.UI.Text TextIncreaseIncomeNeedCoin;
		[SerializeField] public UnityEngine.UI.Button BtnIncreaseSpeed;
		[SerializeField] public UnityEngine.UI.Text TextIncreaseSpeed;
		[SerializeField] public UnityEngine.UI.Text TextIncreaseSpeedNeedCoin;
		[SerializeField] public UnityEngine.UI.Button BtnAddQuantity;
		[SerializeField] public UnityEngine.UI.Text TextAddQuantity;
		[SerializeField] public UnityEngine.UI.Text TextAddQuantityNeedCoin;
		[SerializeField] public UnityEngine.UI.Button BtnGrowUp;
		[SerializeField] public UnityEngine.UI.Button BtnClearData;
		[SerializeField] public UnityEngine.RectTransform Skill;
		[SerializeField] public UnityEngine.UI.Button BtnSkill2_paper;
		[SerializeField] public UnityEngine.UI.Text TextSkillTime_paper;
		[SerializeField] public UnityEngine.UI.Text TextSkillVFX_paper;
		[SerializeField] public UnityEngine.UI.Button BtnSkill1_money;
		[SerializeField] public UnityEngine.UI.Button BtnSkill3_cola;
		[SerializeField] public UnityEngine.UI.Text TextSkillTime_cola;
		[SerializeField] public UnityEngine.UI.Text TextSkillVFX_cola;
		[SerializeField] public UnityEngine.UI.Text TextBeverageGetNum;
		[SerializeField] public UnityEngine.UI.Text TextBeverageCD;
		[SerializeField] public UnityEngine.UI.Button BtnBeverage;
		[SerializeField] public UnityEngine.UI.Button BtnMission;
		[SerializeField] public UnityEngine.UI.Button BtnSetting;
		[SerializeField] public UnityEngine.UI.Button BtnCard;
		[SerializeField] public UnityEngine.UI.Button BtnShop;
		[SerializeField] public UnityEngine.UI.Button BtnBabyGame;
		[SerializeField] public UnityEngine.UI.Button BtnTask;
		[SerializeField] public UnityEngine.UI.Button BtnHead;
		[SerializeField] public UnityEngine.UI.Text TotalGem;
		[SerializeField] public UnityEngine.UI.Text TotalCoin;
		[SerializeField] public UnityEngine.UI.Slider Slider;
		[SerializeField] public UnityEngine.UI.Text TextLevel;
		[SerializeField] public UnityEngine.UI.Button BtnWelfare;
		[SerializeField] public UnityEngine.UI.Button BtnAddCoin;
		[SerializeField] public UnityEngine.UI.Button BtnAddGem;
		[SerializeField] public UnityEngine.UI.Button BtnSignIn;
		[SerializeField] public UnityEngine.UI.Button BtnMoreGame;
		[SerializeField] public UnityEngine.RectTransform TaskFast;
		[SerializeField] public UnityEngine.UI.Text TaskFast_des;
		[SerializeField] public UnityEngine.UI.Text TaskFast_bonus;
		[SerializeField] public UnityEngine.UI.Text TaskFast_gotNum;
		[SerializeField] public UnityEngine.UI.Button TaskFast_btn;
		[SerializeField] public UnityEngine.UI.Image TaskFast_btnGrey;
		[SerializeField] public UnityEngine.UI.Text TaskFast_btnName;
		/// <summary>
		/// Backing field for mData, created lazily by its getter.
		/// </summary>
		private UIMainPanelData mPrivateData = null;

		protected override void ProcessMsg(int eventId, QMsg msg)
		{
		}

		protected override void OnInit(IUIData uiData)
		{
			// Falls back to fresh data when the caller passes none or another type, so mData is
			// never null after init.
			mData = uiData as UIMainPanelData ?? new UIMainPanelData();
			// Hides the skill buttons and starts their first timers before the panel is first
			// shown.
			InitSkill();
			InitOppo();
			Common.PlayBackground("BGM:music_game");
		}
		protected override void OnOpen(IUIData uiData)
		{
			FlushData();
			// Both skill time labels start blank on every open.
			TextSkillTime_cola.text = string.Empty;
			TextSkillTime_paper.text = string.Empty;
			// The mission red dot follows whether a mission is complete at open time; later
			// changes arrive through OnMissionComplete.
			BtnMission.transform.Find("Red").gameObject.SetActive(CoinManager.instance.CheckIsMissionComplete());
			// Passing the current level reapplies every unlock rule, so buttons are right even
			// when no level-up event fired while the panel was closed.
			OnLevelUp(UserDataManager.instance.Level);
			OnFlushCardRed(false);
			OnFlushSignInRed();
			OnFlushTaskFast();
			TaskManager.instance.CheckRed();
			// Where the task button sits depends on the A/B branch.
			if (AbTest.IsDifferentiation())
			{
				BtnTask.transform.localPosition = new Vector3(BtnTask.transform.localPosition.x, 501f, BtnTask.transform.localPosition.z);
			}
			else
			{
				BtnTask.transform.localPosition = new Vector3(BtnTask.transform.localPosition.x, 738.0001f, BtnTask.transform.localPosition.z);
			}
		}

		/// <summary>
		/// Shows the first current task whose template exists and has a mission_id above zero, and
		/// hides the quick-task panel if none qualifies.
		/// </summary>
		void OnFlushTaskFast()
		{
			TaskFast_btnName.text = Localization.Get("1162");
			TaskFast_bonus.text = Localization.Get("1163");
			List<string> curtask = TaskManager.instance.GetCurTasks();
			bool isShow = false;
			foreach (var taskId in curtask)
			{
				TaskTemplate config = TaskTemplate.Tem(taskId);
				if (config != null)
				{
					if (config.mission_id > 0)
					{
						// isFormat decides whether the localized guide text gets execute_value
						// inserted.
						TaskFast_des.text = config.isFormat ? string.Format(Localization.Get(config.task_guide.ToString()), config.execute_value) : Localization.Get(config.task_guide.ToString());
						TaskFast_gotNum.text = "+" + UnitConversion.StringDisplay(config.value);
						// Progress is counted from the task's condition and id; the task is
						// complete once it reaches execute_value, e.g. 3 of 5 reads "(3/5)" and is
						// incomplete.
						int tempNum = TaskManager.instance.GetNumByCondition(config.execute_condition, config.execute_id);
						bool isComplete = tempNum >= config.execute_value;
						TaskFast_btn.GetComponent<Image>().sprite = (isComplete) ? UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "button1") : UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "button3");
						TaskFast_des.text = string.Format("{0} ({1}/{2})", TaskFast_des.text, tempNum, config.execute_value);
						// Clearing first keeps exactly one claim handler even though this method
						// runs on many refreshes.
						TaskFast_btn.onClick.RemoveAllListeners();
						TaskFast_btn.onClick.AddListener(delegate ()
						{
							// isComplete is captured when the quick task is refreshed, so a click
							// acts on the state from the last refresh and does nothing otherwise.
							if (isComplete)
							{
								TaskManager.instance.TaskGetReward(taskId);

								// Reward type 2 pays coins and shows a rewards tip; any other type
								// pays gems, parsing config.value as an int, and int.Parse throws
								// if it is not an integer string.
								if (config.reward == 2)
								{
									EventMgr.Notify<int, int>((int)EventEnum.OpenPanel, (int)Panel.RewardsTip, 0);
									CoinManager.instance.AddCoin(config.value);

								}
								else
								{
									UserDataManager.instance.Gem += int.Parse(config.value);

									MagicTavernHelper.Track("getDiamond", config.value, 2, UserDataManager.instance.Gem, taskId);
								}

								// Re-renders so the next qualifying task replaces the one just
								// claimed.
								OnFlushTaskFast();
							}

						});
						isShow = true;
						break;
					}
				}

			}

			// Visible only with a task found and the task feature unlocked, either past the first
			// mission or at the configured task level.
			TaskFast.gameObject.SetActiveOptimize((UserDataManager.instance.CurMissionId > 1 || UserDataManager.instance.Level >= GlobalTemplate.Tem("task_lock_level").goobal_num) && isShow);
		}

		void InitOppo()
		{
			//不上oppo的更多游戏
			BtnMoreGame.gameObject.SetActiveOptimize(false);
		}

		void FlushBabyGame()
		{
			// The ball-game button has a Time child showing the cooldown as hh:mm:ss, empty once
			// the cooldown is over.
			Text cdText = BtnBabyGame.transform.Find("Time").GetComponent<Text>();
			cdText.text = (UserDataManager.instance.BabyGameBallCDTime <= 0) ? string.Empty : TransTimeSecondIntToString(UserDataManager.instance.BabyGameBallCDTime);
			// The button animates only while the ball game can be opened.
			BtnBabyGame.animator.enabled = UserDataManager.instance.BabyGameBallCDTime <= 0;
		}

		/// <summary>
		/// Shows the welfare button once unlocked, and lights its red dot when the welfare cooldown
		/// is over.
		/// </summary>
		void FlushWelfare()
		{
			Text cdText = BtnWelfare.transform.Find("Text").GetComponent<Text>();
			BtnWelfare.gameObject.SetActiveOptimize(UserDataManager.instance.CurMissionId > 1 || UserDataManager.instance.Level >= GlobalTemplate.Tem("welfare_lock_level").goobal_num);
			cdText.text = Localization.Get("1211");
			BtnWelfare.transform.Find("Red").gameObject.SetActiveOptimize(UserDataManager.instance.WelfareCDTime <= 0);
		}

		/// <summary>
		/// Wires click handlers and subscribes this panel to game events; it is separate from
		/// OnInit, so these handlers exist alongside the guide listeners added later.
		/// </summary>
		protected override void RegisterUIEvent()
		{
			base.RegisterUIEvent();

			BtnAddQuantity.onClick.AddListener(() =>
			{
					// Each upgrade fires its event only below the level cap and when affordable,
					// then refreshes the prices; a capped or unaffordable click does nothing.
					if (!IsLvMax_CarrierNum() && CoinManager.instance.IsEnoughToBuy(UseCoinType.main_carrierNum))
				{
					EventMgr.Notify((int)EventEnum.OnCarryUp);
					FlushData();
				}
			});
			BtnIncreaseIncome.onClick.AddListener(() =>
			{
				if (!IsLvMax_Income() && CoinManager.instance.IsEnoughToBuy(UseCoinType.main_income))
				{
					EventMgr.Notify((int)EventEnum.OnLvUpMainIncom);
					FlushData();
				}
			});
			BtnIncreaseSpeed.onClick.AddListener(() =>
			{
				if (!IsLvMax_Speed() && CoinManager.instance.IsEnoughToBuy(UseCoinType.main_speed))
				{
					EventMgr.Notify((int)EventEnum.OnLvUpMainSpeed);
					FlushData();
				}
			});
			BtnSkill1_money.onClick.AddListener(() =>
			{
				UIMgr.OpenPanel<UISkill1Panel>();
			});
			BtnSkill2_paper.onClick.AddListener(() =>
			{
				// Skill 2 cannot be opened while its active duration is running.
				if (m_skill2cd > 0f)
				{
					return;
				}
				if (m_skill2cd <= 0)
				{
					UIMgr.OpenPanel<UISkill2PaperPanel>();
				}
			});
			BtnSkill3_cola.onClick.AddListener(() =>
			{
				// Skill 3 follows the same rule using m_skill3cd.
				if (m_skill3cd > 0f)
				{
					return;
				}
				if (m_skill3cd <= 0f)
				{
					UIMgr.OpenPanel<UISkill3colaPanel>();
				}
			});

			BtnGrowUp.onClick.AddListener(() =>
			{
				UIMgr.OpenPanel<UIGrowUpPanel>();
			});
			BtnMission.onClick.AddListener(() =>
			{
				UIMgr.OpenPanel<UIMapPanel>();
			});
			BtnCard.onClick.AddListener(() =>
			{
				// The card button opens a different panel depending on the A/B branch.
				if (!AbTest.IsDifferentiation())
				{
					UIMgr.OpenPanel<UIGetCardPanel>();

				}
				else
				{
					UIMgr.OpenPanel<UICardPanel>();
				}
			});
			BtnTask.onClick.AddListener(() =>
			{
				UIMgr.OpenPanel<UITaskPanel>();
			});
			BtnShop.onClick.AddListener(() =>
			{
				UIMgr.OpenPanel<UIShopPanel>();
			});
			BtnSetting.onClick.AddListener(() =>
			{
				UIMgr.OpenPanel<UISettingPanel>();
			});
			BtnWelfare.onClick.AddListener(() =>
			{
				// The welfare panel opens only after its cooldown reaches zero.
				if (UserDataManager.instance.WelfareCDTime <= 0)
				{
					UIMgr.OpenPanel<UIWelfarePanel>();
				}
			});
			//oppo签到发福利
			BtnSignIn.onClick.AddListener(() =>
			{
				UIMgr.OpenPanel<UISignInPanel>();
			});

			//打球
			BtnBabyGame.onClick.AddListener(() =>
			{
				// The ball game opens at the Forward UI level only when its cooldown is over.
				if (UserDataManager.instance.BabyGameBallCDTime <= 0f)
				{
					UIMgr.OpenPanel<UIBabyGamePanel>(UILevel.Forward);
				}
			});
			EventMgr.Register((int)EventEnum.OnCoinChanged, OnCoinChanged);
			// UseSkill carries a skill id and its active duration in seconds.
			EventMgr.Register<int, float>((int)EventEnum.UseSkill, OnUseSkill);
			EventMgr.Register<int>((int)EventEnum.UseSkillEnd, OnUseSkillEnd);
			EventMgr.Register<int>((int)EventEnum.ClearSkill, OnDoNotUseSkill);

			EventMgr.Register<bool>((int)EventEnum.OnMissionComplete, OnMissionComplete);
			EventMgr.Register<bool>((int)EventEnum.FlushTaskRed, OnFlushTaskRed);
			EventMgr.Register<bool>((int)EventEnum.FlushCardRed, OnFlushCardRed);
			EventMgr.Register<string>((int)EventEnum.OnGuideNext, OnGuideNext);
			EventMgr.Register<int>((int)EventEnum.OnLevelUp, OnLevelUp);
			EventMgr.Register((int)EventEnum.FlushWelfare, FlushWelfare);
			EventMgr.Register((int)EventEnum.FlushBabyGame, FlushBabyGame);
			EventMgr.Register((int)EventEnum.OnCreateNewSkill, OnCreateNewSkill);
			EventMgr.Register((int)EventEnum.FlushSignIn, OnFlushSignInRed);
			// Language changes rerun OnLocalize so localized labels follow the new language.
			Localization.OnLocalize += OnLocalize;
		}

		void OnCreateNewSkill()
		{
			// This event always brings up skill 2.
			CreateNewSkill(2);
		}

		/// <summary>
		/// Rebuilds the text that uses localized formats; price labels are left to FlushData.
		/// </summary>
		void OnLocalize()
		{
			TextAddQuantity.text = string.Format(Localization.Get("1104"), UserDataManager.instance.Main_carrierNum_lv);
			TextIncreaseIncome.text = string.Format(Localization.Get("1104"), UserDataManager.instance.Main_income_lv);
			TextIncreaseSpeed.text = string.Format(Localization.Get("1104"), UserDataManager.instance.Main_speed_lv);
			FlushWelfare();
			OnFlushTaskFast();
		}


		void OnLevelUp(int level)
		{
			// Each feature button unlocks once the player is past mission 1 or the level reaches
			// that feature's configured lock level.
			BtnTask.gameObject.SetActiveOptimize(UserDataManager.instance.CurMissionId > 1 || level >= GlobalTemplate.Tem("task_lock_level").goobal_num);

			OnFlushTaskFast();
			BtnShop.gameObject.SetActiveOptimize(UserDataManager.instance.CurMissionId > 1 || level >= GlobalTemplate.Tem("store_lock_level").goobal_num);
			BtnCard.gameObject.SetActiveOptimize(UserDataManager.instance.CurMissionId > 1 || level >= GlobalTemplate.Tem("card_lock_level").goobal_num);
			BtnMission.gameObject.SetActiveOptimize(UserDataManager.instance.CurMissionId > 1 || level >= GlobalTemplate.Tem("mission_lock_level").goobal_num);
			BtnBabyGame.gameObject.SetActiveOptimize(UserDataManager.instance.CurMissionId > 1 || level >= GlobalTemplate.Tem("babygame_lock_level").goobal_num);
			// At level 2 skill buttons may first appear, so the timers for skills 1 and 3 are
			// restarted; destroying by name first keeps one timer per skill.
			if (level == 2)
			{
				Timer.DestroyTimer("SkillCD_1");
				Timer.AddTimer(GlobalTemplate.Tem("publicity_cd").goobal_num, false, 1, "SkillCD_1", (_) =>
				{
					CreateNewSkill(1);
				});

				Timer.DestroyTimer("SkillCD_3");
				Timer.AddTimer(GlobalTemplate.Tem("cola_cd_first").goobal_num, false, 1, "SkillCD_3", (_) =>
				{
					CreateNewSkill(3);
				});
			}
			// Reaching a configured lock level exactly starts the matching guide step, so a jump
			// past that level does not start it.
			if (level == GlobalTemplate.Tem("bar_lock_level").goobal_num)
			{
				EventMgr.Notify<string>((int)EventEnum.OnGuideNext, "5");
			}
			if (level == GlobalTemplate.Tem("task_lock_level").goobal_num)
			{
				TaskManager.instance.CheckRed();
				EventMgr.Notify<string>((int)EventEnum.OnGuideNext, "6");
			}
			if (level == GlobalTemplate.Tem("lannes_lock_level").goobal_num)
			{
				EventMgr.Notify<string>((int)EventEnum.OnGuideNext, "7");
			}
			if (level == GlobalTemplate.Tem("mission_lock_level").goobal_num)
			{
				EventMgr.Notify<string>((int)EventEnum.OnGuideNext, "11");
			}
			FlushWelfare();
			FlushBabyGame();
			OnFlushSignInRed();
			// The sign-in button is hidden outside the A/B differentiation branch.
			if (AbTest.IsDifferentiation())
			{
				BtnSignIn.gameObject.SetActiveOptimize(UserDataManager.instance.CurMissionId > 1 || level >= GlobalTemplate.Tem("bar_lock_level").goobal_num);
			}
			else
			{
				BtnSignIn.gameObject.SetActiveOptimize(false);
			}
		}

		/// <summary>
		/// Each GuideNOnClick below is a one-shot handler: it closes the guide overlay and removes
		/// itself from the button it was added to in OnGuideNext.
		/// </summary>
		void Guide2OnClick()
		{
			UIMgr.ClosePanel<UIGameGuidePanel>();
			BtnAddQuantity.onClick.RemoveListener(Guide2OnClick);
			// Restores normal game speed for this guide step.
			Time.timeScale = 1;
			MagicTavernHelper.Track("newGuide", 2, 1);
		}

		void Guide4OnClick()
		{
			UIMgr.ClosePanel<UIGameGuidePanel>();
			BtnSkill2_paper.onClick.RemoveListener(Guide4OnClick);
			MagicTavernHelper.Track("newGuide", 4, 1);
		}

		void GuideGrowUpOnClick()
		{
			UIMgr.ClosePanel<UIGameGuidePanel>();
			BtnGrowUp.onClick.RemoveListener(GuideGrowUpOnClick);
		}

		void Guide53OnClick()
		{
			UIMgr.ClosePanel<UIGameGuidePanel>();
			BtnSignIn.onClick.RemoveListener(Guide53OnClick);
		}

		void Guide6OnClick()
		{
			UIMgr.ClosePanel<UIGameGuidePanel>();
			BtnTask.onClick.RemoveListener(Guide6OnClick);
			// Waits 0.2 seconds before asking for step "7.1"; OnGuideNext in this class has no
			// case for that key.
			Timer.DelayCallBack(0.2f, (_) =>
			{
				EventMgr.Notify<string>((int)EventEnum.OnGuideNext, "7.1");
			});
			MagicTavernHelper.Track("newGuide", 6, 1);
		}

		void Guide8OnClick()
		{
			UIMgr.ClosePanel<UIGameGuidePanel>();
			// Removes itself from whichever button the A/B branch targeted in case "8".
			if (!AbTest.IsDifferentiation())
			{
				BtnCard.onClick.RemoveListener(Guide8OnClick);
			}
			else
			{
				BtnShop.onClick.RemoveListener(Guide8OnClick);
			}
			Timer.DelayCallBack(0.2f, (_) =>
			{
				EventMgr.Notify<string>((int)EventEnum.OnGuideNext, "8.1");
			});
			MagicTavernHelper.Track("newGuide", 8, 1);
		}

		void Guide11OnClick()
		{
			UIMgr.ClosePanel<UIGameGuidePanel>();
			BtnMission.onClick.RemoveListener(Guide11OnClick);
			MagicTavernHelper.Track("newGuide", 11, 1);
		}

		void Guide10OnClick()
		{
			UIMgr.ClosePanel<UIGameGuidePanel>();
			BtnWelfare.onClick.RemoveListener(Guide10OnClick);
			MagicTavernHelper.Track("newGuide", 10, 1);
		}

		/// <summary>
		/// Each guide step builds data for UIGameGuidePanel, hooks a one-shot click handler onto
		/// the highlighted button, closes other panels and opens the guide at Toast level; nothing
		/// happens when the guide is turned off.
		/// </summary>
		void OnGuideNext(string guideKey)
		{
			if (!UserDataManager.instance.IsOpenGuide)
			{
				return;
			}
			switch (guideKey)
			{
				case "2":
					UIGameGuidePanelData guide2Data = new UIGameGuidePanelData();
					guide2Data.guideKey = 2;
					guide2Data.isShowNextBtn = false;
					// The button's Image is passed as the highlight target.
					guide2Data.targetBtn = BtnAddQuantity.GetComponent<Image>();
					BtnAddQuantity.onClick.AddListener(Guide2OnClick);
					CloseAll();
					UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide2Data);
					break;
				case "4":
					UIGameGuidePanelData guide4Data = new UIGameGuidePanelData();
					guide4Data.guideKey = 4;
					guide4Data.isShowNextBtn = false;
					guide4Data.targetBtn = BtnSkill2_paper.GetComponent<Image>();
					BtnSkill2_paper.onClick.AddListener(Guide4OnClick);
					CloseAll();
					UIMgr.ClosePanel<UIGrowUpPanel>(); //晋升面板升级打开会挡着新手指引
					UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide4Data);
					break;
				case "5":
					UIGameGuidePanelData guide5Data = new UIGameGuidePanelData();
					guide5Data.guideKey = 5;
					guide5Data.isShowNextBtn = false;
					guide5Data.targetBtn = BtnGrowUp.GetComponent<Image>();
					// frameY positions the guide frame for this step.
					guide5Data.frameY = 618f;
					UserDataManager.instance.IsGuideLinliaoji5 = true;
					BtnGrowUp.onClick.AddListener(GuideGrowUpOnClick);
					CloseAll();
					UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide5Data);
					// Moves the main camera to a fixed point for this step.
					Camera.main.transform.localPosition = new Vector3(5.12f, 1.3f, 0f);
					break;
				// Reuses guide key 5 but marks it as a follow-up step with no frame.
				case "5.3":
					UIGameGuidePanelData guide53Data = new UIGameGuidePanelData();
					guide53Data.guideKey = 5;
					guide53Data.isShowNextBtn = false;
					guide53Data.targetBtn = BtnSignIn.GetComponent<Image>();
					guide53Data.frameY = 618f;
					guide53Data.isShowFrame = false;
					guide53Data.isSubsequentStep = true;
					BtnSignIn.onClick.AddListener(Guide53OnClick);
					CloseAll();
					UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide53Data);
					break;
				case "7":
					UIGameGuidePanelData guide7Data = new UIGameGuidePanelData();
					guide7Data.guideKey = 7;
					guide7Data.isShowNextBtn = false;
					guide7Data.targetBtn = BtnGrowUp.GetComponent<Image>();
					guide7Data.frameY = 618f;
					// Case "7" mirrors case "5", with a different user-data flag.
					UserDataManager.instance.IsGuideLinliaoji6 = true;
					BtnGrowUp.onClick.AddListener(GuideGrowUpOnClick);
					CloseAll();
					UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide7Data);
					Camera.main.transform.localPosition = new Vector3(5.12f, 1.3f, 0f);
					break;
				case "6":
					UIGameGuidePanelData guide6Data = new UIGameGuidePanelData();
					guide6Data.guideKey = 6;
					guide6Data.isShowNextBtn = false;
					guide6Data.targetBtn = BtnTask.GetComponent<Image>();
					BtnTask.onClick.AddListener(Guide6OnClick);
					CloseAll();
					UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide6Data);
					break;
				case "8":
					UIGameGuidePanelData guide8Data = new UIGameGuidePanelData();
					guide8Data.guideKey = 8;
					guide8Data.isShowNextBtn = false;
					// The highlighted button is the card or shop button, depending on the A/B
					// branch.
					if (!AbTest.IsDifferentiation())
					{
						guide8Data.targetBtn = BtnCard.GetComponent<Image>();
						BtnCard.onClick.AddListener(Guide8OnClick);
					}
					else
					{
						guide8Data.targetBtn = BtnShop.GetComponent<Image>();
						BtnShop.onClick.AddListener(Guide8OnClick);
					}
					CloseAll();
					UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide8Data);
					break;
				// Step 9 highlights no button and uses the guide's own next button, so no handler
				// is added and no panels are closed.
				case "9":
					UIGameGuidePanelData guide9Data = new UIGameGuidePanelData();
					guide9Data.guideKey = 9;
					guide9Data.isShowNextBtn = true;
					UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide9Data);
					break;
				case "11":
					UIGameGuidePanelData guide11Data = new UIGameGuidePanelData();
					guide11Data.guideKey = 11;
					guide11Data.isShowNextBtn = false;
					guide11Data.targetBtn = BtnMission.GetComponent<Image>();
					BtnMission.onClick.AddListener(Guide11OnClick);
					CloseAll();
					UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide11Data);
					break;
				case "10":
					UIGameGuidePanelData guide10Data = new UIGameGuidePanelData();
					guide10Data.guideKey = 10;
					guide10Data.isShowNextBtn = false;
					guide10Data.targetBtn = BtnWelfare.GetComponent<Image>();
					guide10Data.frameY = 618f;
					BtnWelfare.onClick.AddListener(Guide10OnClick);
					CloseAll();
					UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guide10Data);
					break;
			}
		}

		void CloseAll()
		{
			UIMgr.CloseAllPanel();
		}

		/// <summary>
		/// Sets the task red dot and refreshes the quick task, since task state may have changed.
		/// </summary>
		void OnFlushTaskRed(bool bo)
		{
			BtnTask.transform.Find("Red").gameObject.SetActive(bo);
			OnFlushTaskFast();
		}

		void OnFlushCardRed(bool bo)
		{
			// Stores the card red-dot state in user data as well as showing it.
			UserDataManager.instance.IsNewCardForRed = bo;
			BtnCard.transform.Find("Red").gameObject.SetActive(bo);
		}

		void OnFlushSignInRed()
		{
			// The sign-in dot is lit whenever the last sign-in is not today.
			bool bo = !UserDataManager.instance.IsToday(UserDataManager.instance.LastSignInDate);
			BtnSignIn.transform.Find("Red").gameObject.SetActive(bo);
		}

		void OnMissionComplete(bool bo)
		{
			BtnMission.transform.Find("Red").gameObject.SetActive(bo);
		}

		//技能点击
		void OnUseSkill(int skillId, float cd)
		{
			// Skill 1 is returned to waiting at once; skills 2 and 3 stay visible, record their
			// active duration for Update, and stop their attention animation.
			switch (skillId)
			{
				case 1:
					RecycleSkill(1);
					break;
				case 2:
					m_skill2cd = cd;
					m_skill2cd_cur = cd;
					BtnSkill2_paper.GetComponent<Animator>().enabled = false;
					BtnSkill2_paper.transform.localScale = Vector3.one;
					BtnSkill2_paper.gameObject.SetActive(true);
					break;
				case 3:
					m_skill3cd = cd;
					m_skill3cd_cur = cd;
					BtnSkill3_cola.GetComponent<Animator>().enabled = false;
					BtnSkill3_cola.transform.localScale = Vector3.one;
					BtnSkill3_cola.gameObject.SetActive(true);
					break;
			}

		}

		/// <summary>
		/// Returns an unused skill to waiting, which restarts its regular cooldown timer.
		/// </summary>
		void OnDoNotUseSkill(int skillId)
		{
			switch (skillId)
			{
				case 1:
					RecycleSkill(1);
					break;
				case 2:
					RecycleSkill(2);
					break;
				case 3:
					RecycleSkill(3);
					break;
			}
		}

		//技能时间到
		void OnUseSkillEnd(int skillId)
		{
			// Zeroing both durations stops the Update countdown and frees the button for the next
			// use.
			switch (skillId)
			{
				case 2:
					RecycleSkill(2);
					m_skill2cd = 0f;
					m_skill2cd_cur = 0f;
					BtnSkill2_paper.gameObject.SetActive(false);
					BtnSkill2_paper.GetComponent<Animator>().enabled = true;
					break;
				case 3:
					RecycleSkill(3);
					m_skill3cd = 0f;
					m_skill3cd_cur = 0f;
					BtnSkill3_cola.gameObject.SetActive(false);
					BtnSkill3_cola.GetComponent<Animator>().enabled = true;
					break;
			}
		}

		/// <summary>
		/// Runs once per frame; each cooldown is drained by frame time and its display refreshed
		/// only while it is above zero.
		/// </summary>
		void Update()
		{
			if (m_skill2cd > 0)
			{
				m_skill2cd_cur -= Time.deltaTime;
				BtnSkill2_paper.transform.Find("Schedule").GetComponent<Image>().fillAmount = m_skill2cd_cur / m_skill2cd;
			}
			if (m_skill3cd > 0)
			{
				m_skill3cd_cur -= Time.deltaTime;
				BtnSkill3_cola.transform.Find("Schedule").GetComponent<Image>().fillAmount = m_skill3cd_cur / m_skill3cd;
			}

			if (UserDataManager.instance.WelfareCDTime > 0)
			{
				UserDataManager.instance.WelfareCDTime -= Time.deltaTime;
				if (UserDataManager.instance.WelfareCDTime <= 0)
				{
					// When welfare comes off cooldown and is unlocked, a zero ad-watch count is
					// raised to 1.
					if (UserDataManager.instance.CurMissionId > 1 || UserDataManager.instance.Level >= GlobalTemplate.Tem("welfare_lock_level").goobal_num)
					{
						if (UserDataManager.instance.WelfareWatchAdsNum == 0 && UserDataManager.instance.WelfareCDTime <= 0)
						{
							UserDataManager.instance.WelfareWatchAdsNum = 1;
						}
					}
				}
				FlushWelfare();
			}

			if (UserDataManager.instance.BabyGameBallCDTime > 0)
			{
				UserDataManager.instance.BabyGameBallCDTime -= Time.deltaTime;
				FlushBabyGame();
			}
			// Adds each frame's time to the player's total play time.
			UserDataManager.instance.CumulativeTime += Time.deltaTime;
		}
		/// <summary>
		/// Formats seconds as hh:mm:ss, truncating each part, e.g. 3725 gives 01:02:05 and 59.5
		/// gives 00:00:59; hours are not capped at 24.
		/// </summary>
		public string TransTimeSecondIntToString(float second)
		{
			string str = string.Empty;
			try
			{
				float h = second / 3600;
				// The remainder after whole hours is split into minutes.
				float m = second % 3600 / 60;
				float s = second % 60;

				if (h < 10)
				{
					str += ("0" + ((int)h).ToString());
				}
				else
				{
					str += (((int)h).ToString());
				}

				str += ":";

				if (m < 10)
				{
					str += ("0" + ((int)m).ToString());
				}
				else
				{
					str += (((int)m).ToString());
				}

				str += ":";

				if (s < 10)
				{
					str += ("0" + ((int)s).ToString());
				}
				else
				{
					str += (((int)s).ToString());
				}
			}
			catch (Exception ex)
			{
				Debug.LogWarning("Catch:" + ex.Message);
			}
			return str;
		}

		void OnCoinChanged()
		{
			FlushData();
		}

		/// <summary>
		/// Refreshes the level labels, the upgrade prices ("MAX" at the cap) and the affordability
		/// icons.
		/// </summary>
		void FlushData()
		{
			TextAddQuantity.text = string.Format(Localization.Get("1104"), UserDataManager.instance.Main_carrierNum_lv);
			TextIncreaseIncome.text = string.Format(Localization.Get("1104"), UserDataManager.instance.Main_income_lv);
			TextIncreaseSpeed.text = string.Format(Localization.Get("1104"), UserDataManager.instance.Main_speed_lv);
			TextAddQuantityNeedCoin.text = IsLvMax_CarrierNum() ? "MAX" : UnitConversion.StringDisplay(CoinManager.instance.GetNeedCoin(UseCoinType.main_carrierNum).GetValue());
			TextIncreaseIncomeNeedCoin.text = IsLvMax_Income() ? "MAX" : UnitConversion.StringDisplay(CoinManager.instance.GetNeedCoin(UseCoinType.main_income).GetValue());
			TextIncreaseSpeedNeedCoin.text = IsLvMax_Speed() ? "MAX" : UnitConversion.StringDisplay(CoinManager.instance.GetNeedCoin(UseCoinType.main_speed).GetValue());
			// The icon shows when below the cap and total coins are at least the price, tested as
			// greater-than or equal.
			bool bo1 = !IsLvMax_CarrierNum() && (UserDataManager.instance.TotalCoin > CoinManager.instance.GetNeedCoin(UseCoinType.main_carrierNum) || UserDataManager.instance.TotalCoin == CoinManager.instance.GetNeedCoin(UseCoinType.main_carrierNum));
			BtnAddQuantity.transform.Find("NeedCoin/RawImage").gameObject.SetActive(bo1);
			bool bo2 = !IsLvMax_Income() && (UserDataManager.instance.TotalCoin > CoinManager.instance.GetNeedCoin(UseCoinType.main_income) || UserDataManager.instance.TotalCoin == CoinManager.instance.GetNeedCoin(UseCoinType.main_income));
			BtnIncreaseIncome.transform.Find("NeedCoin/RawImage").gameObject.SetActive(bo2);
			bool bo3 = !IsLvMax_Speed() && (UserDataManager.instance.TotalCoin > CoinManager.instance.GetNeedCoin(UseCoinType.main_speed) || UserDataManager.instance.TotalCoin == CoinManager.instance.GetNeedCoin(UseCoinType.main_speed));
			BtnIncreaseSpeed.transform.Find("NeedCoin/RawImage").gameObject.SetActive(bo3);

		}

		protected override void OnShow()
		{

		}

		protected override void OnHide()
		{

		}

		protected override void OnClose()
		{

		}

		/// <summary>
		/// Each upgrade is capped at the level returned by GetMain_lv_max.
		/// </summary>
		bool IsLvMax_CarrierNum()
		{
			return UserDataManager.instance.Main_carrierNum_lv >= UserDataManager.instance.GetMain_lv_max();
		}

		bool IsLvMax_Income()
		{
			return UserDataManager.instance.Main_income_lv >= UserDataManager.instance.GetMain_lv_max();
		}

		bool IsLvMax_Speed()
		{
			return UserDataManager.instance.Main_speed_lv >= UserDataManager.instance.GetMain_lv_max();
		}

		/// <summary>
		/// Hides three children of Skill, then starts each skill's first timer; skills 2 and 3 use
		/// separate first-time delay settings.
		/// </summary>
		void InitSkill()
		{
			Skill.GetChild(0).gameObject.SetActiveOptimize(false);
			Skill.GetChild(1).gameObject.SetActiveOptimize(false);
			Skill.GetChild(2).gameObject.SetActiveOptimize(false);

			Timer.AddTimer(GlobalTemplate.Tem("publicity_cd").goobal_num, false, 1, "SkillCD_1", (_) =>
			{
				CreateNewSkill(1);
			});
			Timer.AddTimer(GlobalTemplate.Tem("investor_cd_first").goobal_num, false, 1, "SkillCD_2", (_) =>
			{
				CreateNewSkill(2);
			});
			Timer.AddTimer(GlobalTemplate.Tem("cola_cd_first").goobal_num, false, 1, "SkillCD_3", (_) =>
			{
				CreateNewSkill(3);
			});
		}

		//技能冷却结束后载入新技能
		void CreateNewSkill(int skillId)
		{
			// Nothing appears before level 2 unless the player is past mission 1.
			if (UserDataManager.instance.Level >= 2 || UserDataManager.instance.CurMissionId > 1)
			{
				GameObject go = null;
				switch (skillId)
				{
					case 1:
						go = BtnSkill1_money.gameObject;
						break;
					case 2:
						go = BtnSkill2_paper.gameObject;
						// Resets the countdown fill for the skill being shown.
						BtnSkill2_paper.transform.Find("Schedule").GetComponent<Image>().fillAmount = 0f;
						break;
					case 3:
						go = BtnSkill3_cola.gameObject;
						BtnSkill3_cola.transform.Find("Schedule").GetComponent<Image>().fillAmount = 0f;
						break;
				}

				// Until the first free ad has been claimed, skill 2 appears whichever skill's
				// timer fired.
				if (!UserDataManager.instance.IsGetFirstFreeAd)
				{
					go = BtnSkill2_paper.gameObject;
				}
				// Shown skills move to sibling index 2; RecycleSkill puts hidden ones at index 0.
				go.transform.SetSiblingIndex(2);
				go.gameObject.SetActiveOptimize(true);
				// Skill 2's guide step starts only when no level-up panel is open.
				if (!UserDataManager.instance.IsGetFirstFreeAd && UIMgr.GetPanel<UILevelUpPanel>() == null)
				{
					EventMgr.Notify<string>((int)EventEnum.OnGuideNext, "4");
				}
			}
		}

		//技能回收放入等待区
		void RecycleSkill(int skillId)
		{
			// Each case hides its skill and restarts its named timer with the regular cooldown,
			// replacing any timer under that name.
			Button go = null;
			switch (skillId)
			{
				case 1:
					go = BtnSkill1_money;
					Timer.DestroyTimer("SkillCD_1");
					Timer.AddTimer(GlobalTemplate.Tem("publicity_cd").goobal_num, false, 1, "SkillCD_1", (_) =>
					{
						CreateNewSkill(1);
					});
					break;
				case 2:
					go = BtnSkill2_paper;
					BtnSkill2_paper.transform.Find("Schedule").GetComponent<Image>().fillAmount = 0f;
					Timer.DestroyTimer("SkillCD_2");
					Timer.AddTimer(GlobalTemplate.Tem("investor_cd").goobal_num, false, 1, "SkillCD_2", (_) =>
					{
						CreateNewSkill(2);
					});
					break;
				case 3:
					go = BtnSkill3_cola;
					BtnSkill3_cola.transform.Find("Schedule").GetComponent<Image>().fillAmount = 0f;
					Timer.DestroyTimer("SkillCD_3");
					Timer.AddTimer(GlobalTemplate.Tem("cola_cd").goobal_num, false, 1, "SkillCD_3", (_) =>
					{
						CreateNewSkill(3);
					});
					break;
			}
			go.gameObject.SetActive(false);
			go.transform.SetSiblingIndex(0);
		}

		/// <summary>
		/// Reads create data on first access; writes also set the base class's mUIData, so both
		/// hold the same object.
		/// </summary>
		public UIMainPanelData mData
		{
			get
			{
				return mPrivateData ?? (mPrivateData = new UIMainPanelData());
			}
			set
			{
				mUIData = value;
				mPrivateData = value;
			}
		}

		/// <summary>
		/// Drops every scene reference; setting mData to null clears both data fields, so a later
		/// read creates fresh data.
		/// </summary>
		protected override void ClearUIComponents()
		{
			BtnIncreaseIncome = null;
			TextIncreaseIncome = null;
			TextIncreaseIncomeNeedCoin = null;
			BtnIncreaseSpeed = null;
			TextIncreaseSpeed = null;
			TextIncreaseSpeedNeedCoin = null;
			BtnAddQuantity = null;
			TextAddQuantity = null;
			TextAddQuantityNeedCoin = null;
			BtnGrowUp = null;
			BtnClearData = null;
			Skill = null;
			BtnSkill2_paper = null;
			TextSkillTime_paper = null;
			TextSkillVFX_paper = null;
			BtnSkill1_money = null;
			BtnSkill3_cola = null;
			TextSkillTime_cola = null;
			TextSkillVFX_cola = null;
			TextBeverageGetNum = null;
			TextBeverageCD = null;
			BtnBeverage = null;
			BtnMission = null;
			BtnSetting = null;
			BtnCard = null;
			BtnShop = null;
			BtnBabyGame = null;
			BtnTask = null;
			BtnHead = null;
			TotalGem = null;
			TotalCoin = null;
			Slider = null;
			TextLevel = null;
			BtnWelfare = null;
			BtnAddCoin = null;
			BtnAddGem = null;
			BtnSignIn = null;
			BtnMoreGame = null;
			TaskFast = null;
			TaskFast_des = null;
			TaskFast_bonus = null;
			TaskFast_gotNum = null;
			TaskFast_btn = null;
			TaskFast_btnGrey = null;
			TaskFast_btnName = null;

			mData = null;
		}
	}
}
