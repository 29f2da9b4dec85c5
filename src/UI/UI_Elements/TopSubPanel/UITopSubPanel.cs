/*
 * Top bar showing coins, gems, player level and level progress, plus a level-up button and a
 * button that opens the welfare panel. OnInit hides both buttons and adjusts the layout on iPhone
 * X series devices. RegisterUIEvent wires the buttons and subscribes to coin, guide, level and
 * reward events, and OnClose unsubscribes all of them. FlushCoinDisplay redraws the numbers and
 * the progress slider. OnPlayerLevelChange chooses between showing the level-up button or its
 * background, and triggers guide step 3 on the first level-up.
 */
using QFramework;
using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	public partial class UITopSubPanel : UIPanel
	{

		public const string NAME = "UITopSubPanel";
		protected override void ProcessMsg(int eventId,QMsg msg)
		{
		}

		protected override void OnInit(IUIData uiData = null)
		{
			mData = uiData as UITopSubPanelData ?? new UITopSubPanelData();
			BtnShop.gameObject.SetActiveOptimize(false);
			BtnLevelUp.gameObject.SetActiveOptimize(false);
			bool isIphoneX=WJUtils.IsIphoneXSeries();
			Transform offset = transform.Find("Offset");
			// On iPhone X series devices the Offset child moves to y -150 and TopBg is shown;
			// otherwise Offset sits at 0 and TopBg is hidden.
			offset.LocalPositionY(isIphoneX ? -150 : 0);
			transform.Find("TopBg").gameObject.SetActiveOptimize(isIphoneX);
		}

		protected override void RegisterUIEvent()
		{
			base.RegisterUIEvent();
			BtnHead.onClick.AddListener(() => UIMgr.OpenPanel<UIGetManager>(UILevel.Common));
			BtnLevelUp.onClick.AddListener(() =>
			{
				// The level is raised first and clamped back if it passes the mission's level_max.
				// In that case no event, panel or tracking follows.
				UserDataManager.instance.Level++;
				int levelMax = MissionTemplate.Tem(UserDataManager.instance.CurMissionId).level_max;
				if (UserDataManager.instance.Level > levelMax)
				{
					UserDataManager.instance.Level = levelMax;
					return;
				}
				
				EventMgr.Notify((int) EventEnum.OnCoinChanged);
				BtnLevelUp.gameObject.SetActive(false);
				BtnLevelUp.transform.parent.Find("Bg").gameObject.SetActiveOptimize(true);
				UILevelUpPanelData levelUpPanelData=new UILevelUpPanelData();
				// The key combines mission and level, so mission 2 at level 5 gives "2005".
				// FlushCoinDisplay builds MissionLevelTemplate keys the same way.
				levelUpPanelData.levelKey =
					(UserDataManager.instance.CurMissionId * 1000 +UserDataManager.instance.Level).ToString();
				UIMgr.OpenPanel<UILevelUpPanel>(UILevel.Forward,levelUpPanelData);
				MagicTavernHelper.Track("levelUp",UserDataManager.instance.CumulativeTime
					,0);
			});
			BtnShop.onClick.AddListener(() =>
			{
				UIMgr.OpenPanel<UIWelfarePanel>(UILevel.Common);
			});
			EventMgr.Register((int) EventEnum.OnCoinChanged, OnCoinChanged);
			EventMgr.Register<string>((int) EventEnum.OnGuideNext, OnGuideNext);
			EventMgr.Register((int) EventEnum.PlayerLevelChange, OnPlayerLevelChange);
			EventMgr.Register<int,int>((int) EventEnum.OpenPanel, OnShowMoneyVFX);
		}

		private void OnShowMoneyVFX(int moneyType,int moneyNum)
		{
			// Panel.RewardsTip replays the coin effect, and the value 2 replays the diamond effect
			// with a "+amount" label. Each effect object is switched off and then on.
			if (moneyType==(int)Panel.RewardsTip)
			{
				Fx_money2_1.gameObject.SetActiveOptimize(false);
				Fx_money2_1.gameObject.SetActiveOptimize(true);	
			}
			if (moneyType==2)
			{
				Fx_diamond_1.gameObject.SetActiveOptimize(false);
				Fx_diamond_1.gameObject.SetActiveOptimize(true);
				AddGem.text="+"+moneyNum;
			}
		}

		private void OnPlayerLevelChange()
		{

			int levelMax = MissionTemplate.Tem(UserDataManager.instance.CurMissionId).level_max;
			// Read before BtnLevelUp is updated. It is true only at level 1 while the button is
			// still hidden, as it is after OnInit.
			bool isFirstLevelUp = UserDataManager.instance.Level == 1 && !BtnLevelUp.gameObject.activeSelf;
			// Below level_max the button shows; at or above it, the sibling Bg shows instead.
			BtnLevelUp.gameObject.SetActive(UserDataManager.instance.Level < levelMax);
			BtnLevelUp.transform.parent.Find("Bg").gameObject.SetActiveOptimize(
				UserDataManager.instance.Level >= levelMax);

			BtnShop.gameObject.SetActiveOptimize(false);
			if (isFirstLevelUp)
			{
				// Raises guide step 3, which this panel's own OnGuideNext handles by pointing the
				// guide at BtnLevelUp.
				EventMgr.Notify((int)EventEnum.OnGuideNext,"3");
			}
		}
		
		private void OnCoinChanged()
		{
			FlushCoinDisplay();
		}
		
		private void OnGuideNext(string guideKey)
		{
			if (!UserDataManager.instance.IsOpenGuide)
			{
				return;
			}
			if (guideKey=="3")
			{
				UIGameGuidePanelData uiGameGuidePanelData = new UIGameGuidePanelData();
				uiGameGuidePanelData.guideKey = 3;
				uiGameGuidePanelData.isShowNextBtn = false;
				uiGameGuidePanelData.targetBtn = BtnLevelUp.GetComponent<Image>();
				// Added next to the level-up listener so the first press also closes the guide.
				// Guide3OnClick then removes itself.
				BtnLevelUp.onClick.AddListener(Guide3OnClick);
				
				UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast,uiGameGuidePanelData);
			}

		}

		private void Guide3OnClick()
		{
			UIMgr.ClosePanel<UIGameGuidePanel>();
			BtnLevelUp.onClick.RemoveListener(Guide3OnClick);
			MagicTavernHelper.Track("newGuide",3,1);
		}

		private void FlushCoinDisplay()
		{
			int levelMax = MissionTemplate.Tem(UserDataManager.instance.CurMissionId).level_max;
			TotalCoin.text = UnitConversion.StringDisplay(UserDataManager.instance.TotalCoin.GetValue());
			TotalGem.text = UserDataManager.instance.Gem.ToString();
			TextLevel.text = UserDataManager.instance.Level >= levelMax
				? "MAX"
				: UserDataManager.instance.Level.ToString();
			int key = UserDataManager.instance.CurMissionId * 1000 + UserDataManager.instance.Level;
			MissionLevelTemplate config = MissionLevelTemplate.Tem(key.ToString());
			// Returns after the texts are set, so the slider keeps its old value when no
			// MissionLevelTemplate matches the key.
			if (config == null)
			{
				return;
			}

			// Progress runs from the previous level's max_level (0 at level 1) to this level's.
			// For example, 100 and 250 with TotalExp 160 gives (160-100)/150 = 0.4.
			int min = UserDataManager.instance.Level == 1
				? 0
				: MissionLevelTemplate.Tem((key - 1).ToString()).max_level;
			Slider.value = (UserDataManager.instance.TotalExp - min) * 1f / (config.max_level - min);
		}

		protected override void OnOpen(IUIData uiData = null)
		{
			FlushCoinDisplay();
			UserDataManager.instance.AddExp(0);
		}

		protected override void OnShow()
		{
		}

		protected override void OnHide()
		{
		}

		protected override void OnClose()
		{
			// Mirrors each of the four subscriptions made in RegisterUIEvent.
			EventMgr.Unregister((int) EventEnum.OnCoinChanged, OnCoinChanged);
			EventMgr.Unregister<string>((int) EventEnum.OnGuideNext, OnGuideNext);
			EventMgr.Unregister((int) EventEnum.PlayerLevelChange, OnPlayerLevelChange);
			EventMgr.Unregister<int,int>((int) EventEnum.OpenPanel, OnShowMoneyVFX);
		}
	}
}
