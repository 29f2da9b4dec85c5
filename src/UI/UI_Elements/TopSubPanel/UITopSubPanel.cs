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
			offset.LocalPositionY(isIphoneX ? -150 : 0);
			transform.Find("TopBg").gameObject.SetActiveOptimize(isIphoneX);
		}

		protected override void RegisterUIEvent()
		{
			base.RegisterUIEvent();
			BtnHead.onClick.AddListener(() => UIMgr.OpenPanel<UIGetManager>(UILevel.Common));
			BtnLevelUp.onClick.AddListener(() =>
			{
				BaseSingleton<UserDataManager>.instance.Level++;
				int levelMax = MissionTemplate.Tem(BaseSingleton<UserDataManager>.instance.CurMissionId).level_max;
				if (BaseSingleton<UserDataManager>.instance.Level > levelMax)
				{
					BaseSingleton<UserDataManager>.instance.Level = levelMax;
					return;
				}
				
				EventMgr.Notify((int) EventEnum.OnCoinChanged);
				BtnLevelUp.gameObject.SetActive(false);
				BtnLevelUp.transform.parent.Find("Bg").gameObject.SetActiveOptimize(true);
				UILevelUpPanelData levelUpPanelData=new UILevelUpPanelData();
				levelUpPanelData.levelKey =
					(BaseSingleton<UserDataManager>.instance.CurMissionId * 1000 +BaseSingleton<UserDataManager>.instance.Level).ToString();
				UIMgr.OpenPanel<UILevelUpPanel>(UILevel.Forward,levelUpPanelData);
				MagicTavernHelper.Track("levelUp",BaseSingleton<UserDataManager>.instance.CumulativeTime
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
			if (moneyType==1)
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

			int levelMax = MissionTemplate.Tem(BaseSingleton<UserDataManager>.instance.CurMissionId).level_max;
			bool isFirstLevelUp = BaseSingleton<UserDataManager>.instance.Level == 1 && !BtnLevelUp.gameObject.activeSelf;
			BtnLevelUp.gameObject.SetActive(BaseSingleton<UserDataManager>.instance.Level < levelMax);
			BtnLevelUp.transform.parent.Find("Bg").gameObject.SetActiveOptimize(
				BaseSingleton<UserDataManager>.instance.Level >= levelMax);

			BtnShop.gameObject.SetActiveOptimize(false);
			if (isFirstLevelUp)
			{
				EventMgr.Notify((int)EventEnum.OnGuideNext,"3");
			}
		}
		
		private void OnCoinChanged()
		{
			FlushCoinDisplay();
		}
		
		private void OnGuideNext(string guideKey)
		{
			if (!BaseSingleton<UserDataManager>.instance.IsOpenGuide)
			{
				return;
			}
			if (guideKey=="3")
			{
				UIGameGuidePanelData uiGameGuidePanelData = new UIGameGuidePanelData();
				uiGameGuidePanelData.guideKey = 3;
				uiGameGuidePanelData.isShowNextBtn = false;
				uiGameGuidePanelData.targetBtn = BtnLevelUp.GetComponent<Image>();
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
			int levelMax = MissionTemplate.Tem(BaseSingleton<UserDataManager>.instance.CurMissionId).level_max;
			TotalCoin.text = UnitConversion.StringDisplay(BaseSingleton<UserDataManager>.instance.TotalCoin.GetValue());
			TotalGem.text = BaseSingleton<UserDataManager>.instance.Gem.ToString();
			TextLevel.text = BaseSingleton<UserDataManager>.instance.Level >= levelMax
				? "MAX"
				: BaseSingleton<UserDataManager>.instance.Level.ToString();
			int key = BaseSingleton<UserDataManager>.instance.CurMissionId * 1000 + BaseSingleton<UserDataManager>.instance.Level;
			MissionLevelTemplate config = MissionLevelTemplate.Tem(key.ToString());
			if (config == null)
			{
				return;
			}

			int min = BaseSingleton<UserDataManager>.instance.Level == 1
				? 0
				: MissionLevelTemplate.Tem((key - 1).ToString()).max_level;
			Slider.value = (BaseSingleton<UserDataManager>.instance.TotalExp - min) * 1f / (config.max_level - min);
		}

		protected override void OnOpen(IUIData uiData = null)
		{
			FlushCoinDisplay();
			BaseSingleton<UserDataManager>.instance.AddExp(0);
		}

		protected override void OnShow()
		{
		}

		protected override void OnHide()
		{
		}

		protected override void OnClose()
		{
			EventMgr.Unregister((int) EventEnum.OnCoinChanged, OnCoinChanged);
			EventMgr.Unregister<string>((int) EventEnum.OnGuideNext, OnGuideNext);
			EventMgr.Unregister((int) EventEnum.PlayerLevelChange, OnPlayerLevelChange);
			EventMgr.Unregister<int,int>((int) EventEnum.OpenPanel, OnShowMoneyVFX);
		}
	}
}
