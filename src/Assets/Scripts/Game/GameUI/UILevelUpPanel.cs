/*
 * Level-up reward dialog: on open it looks up the MissionLevelTemplate for the passed levelKey and
 * shows the level, its coin reward, and that reward times mulAD for the ad option. The plain
 * button grants the base reward. The ad button grants the multiplied reward only when the rewarded
 * ad succeeds. Both paths close the panel and run the level-up follow-up.
 */
using QFramework;
using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	public class UILevelUpPanelData : UIPanelData
	{
		public string levelKey;
	}
	public class UILevelUpPanel : UIPanel
	{

		MissionLevelTemplate levelConfig; 
		
		public const string NAME = "UILevelUpPanel";
		[SerializeField]
		public UnityEngine.UI.Text TextLevel;
		[SerializeField]
		public UnityEngine.UI.Text TextAdd;
		[SerializeField]
		public UnityEngine.UI.Button BtnGetAD;
		[SerializeField]
		public UnityEngine.UI.Text TextAddAD;
		[SerializeField]
		public UnityEngine.UI.Text text;
		[SerializeField]
		public UnityEngine.UI.Button BtnGet;
		/// <summary>
		/// Multiplier for the ad reward: a levelreward of 100 shows and grants +200 when the ad
		/// succeeds.
		/// </summary>
		int mulAD = 2;
		private UILevelUpPanelData mPrivateData;

		protected override void ProcessMsg (int eventId, QMsg msg)
		{
		}
		

        protected override void OnInit(IUIData uiData)
        {
	        mData = uiData as UILevelUpPanelData ?? new UILevelUpPanelData();
	        // Hides BtnGet until the named timer fires; OnClose destroys that timer by the same
	        // name.
	        DuokanGuanggao(BtnGet);
	        Common.PlaySoundEffect("Common:sound_level");
		}

		void DuokanGuanggao(Button btn)
		{
			btn.gameObject.SetActiveOptimize(false);
			Timer.AddTimer(1,false,1,"closeBtnLevelUp",_=>
			{
				btn.gameObject.SetActiveOptimize(true);
			});
		}

        protected override void OnOpen(IUIData uiData)
        {
	        // levelConfig is set only here, and the button handlers and OnClose read it, so they
	        // depend on OnOpen having run.
	        levelConfig = MissionLevelTemplate.Tem(mData.levelKey);
	        TextLevel.text = string.Format(Localization.Get("1107"),levelConfig.level);
			TextAdd.text = "+"+UnitConversion.StringDisplay(levelConfig.levelreward.ToString());
			TextAddAD.text = "+"+UnitConversion.StringDisplay((levelConfig.levelreward*mulAD).ToString());
			
        }

        protected override void RegisterUIEvent()
        {
	        base.RegisterUIEvent();
	        BtnGet.onClick.AddListener(() =>
	        {
		        AddCoinAndClose();
		        MagicTavernHelper.Track("levelUp",UserDataManager.instance.CumulativeTime,1);
	        });
	        BtnGetAD.onClick.AddListener(() =>
	        {
		        // Code 2 is logged when the ad is requested, before its outcome is known; code 3
		        // is logged only on success, and code 1 for the plain button.
		        MagicTavernHelper.Track("levelUp",UserDataManager.instance.CumulativeTime,2);
		        AdsManager.ShowRewardAds(ERewardVideoType.GetAdsRewardInLevelUp,success =>
		        {
			        // A failed or skipped ad leaves the panel open with no coins added.
			        if (success)
			        {
				        AddCoinAndClose(true);
				        MagicTavernHelper.Track("levelUp",UserDataManager.instance.CumulativeTime,3);
			        }
		        });
	        });
        }

        void AddCoinAndClose(bool isAd = false)
        {
	        // Grants levelreward once, or multiplied by mulAD when isAd is true, before closing
	        // and notifying.
	        CoinManager.instance.AddCoin(levelConfig.levelreward*(isAd?mulAD:1));
	        CloseSelf();
	        EventMgr.Notify((int)EventEnum.HideUITipHandler,1,0);
	        UserDataManager.instance.AfterLevelUp();
        }

        protected override void OnShow()
        {
	        
		}


        protected override void OnHide()
        {
		}

		protected override void OnClose()
		{
			Timer.DestroyTimer("closeBtnLevelUp");
			// At level 2 the tutorial event is sent after a 0.1 delay rather than during the close
			// call.
			if (levelConfig.level == 2)
			{
				Timer.DelayCallBack(0.1f, _ =>
				{
					EventMgr.Notify((int)EventEnum.OnFlickAndSwerveTutorialHandler);
				});
			}
		}

		#region 泛型工具

		public UILevelUpPanelData mData
		{
			get
			{
				return mPrivateData ?? (mPrivateData = new UILevelUpPanelData());//若为null，则进行后面的赋值
			}
			set
			{
				mUIData = value;
				mPrivateData = value;
			}
		}
		#endregion

		protected override void ClearUIComponents()
		{
			TextLevel = null;
			TextAdd = null;
			BtnGetAD = null;
			TextAddAD = null;
			text = null;
			BtnGet = null;
			mData = null;
		}
	}
}
