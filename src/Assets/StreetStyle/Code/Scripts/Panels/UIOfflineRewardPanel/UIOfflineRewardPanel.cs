/*
 * Grants coins and experience earned while the player was away. Elapsed time comes from
 * LastLeaveDate and is capped at OffLineTimeMins. On open the panel computes the reward, or closes
 * at once if no leave time was recorded. Four buttons claim the reward: close (x1), a 20-gem
 * purchase (x2), a rewarded ad (x3), and the manager button (x1, which then opens UIGetManager).
 * Most claim paths then open the daily sign-in panel if the player has not signed in today.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	public class UIOfflineRewardPanel : UIPanel
	{
		        public const string NAME = "UIOfflineRewardPanel";

		        /// <summary>
		        /// Set in OnOpen and read later by CloseAndGetCoin and the tracking calls; if
		        /// OnOpen closes early they keep their previous values.
		        /// </summary>
		        private BigDecimal m_gotCoin;
		        private float      m_gotExp;
		        private int        seconds;

		        [SerializeField] public RawImage Mask;
		        [SerializeField] public Button   BtnClose;
		        [SerializeField] public Text     TextMyCoin;
		        [SerializeField] public Button   BtnGet;
		        [SerializeField] public Text     TextGetCoin;
		        [SerializeField] public Button   BtnGetAD;
		        [SerializeField] public Text     TextOffLineTime;
		        [SerializeField] public Text     TextMaxTime;
		        [SerializeField] public Button   BtnGetManager;

		        private UIOfflineRewardPanelData mPrivateData;

		protected override void ProcessMsg (int eventId, QMsg msg)
		{
		}

		protected override void OnInit(IUIData uiData)
		{
			mData = uiData as UIOfflineRewardPanelData ?? new UIOfflineRewardPanelData();
		}

		protected override void OnOpen(IUIData uiData)
		{
			TextMyCoin.text = UnitConversion.StringDisplay(UserDataManager.instance.TotalCoin.GetValue());
			
			// The manager offer is hidden once a manager has been hired.
			BtnGetManager.gameObject.SetActive(!UserDataManager.instance.IsHireManager);
			// Shows the cap as hours and minutes; for example, 150 minutes displays as 2 and 30.
			TextMaxTime.text = string.Format(Localization.Get("1129"),
				(int) (UserDataManager.instance.OffLineTimeMins / 60),
				UserDataManager.instance.OffLineTimeMins % 60f);
			// DateTime.MinValue means no leave time was stored, so no reward is offered and the
			// panel closes.
			if (UserDataManager.instance.LastLeaveDate != DateTime.MinValue)
			{
				// Math.Max turns a negative difference, such as a clock set backwards, into zero
				// seconds.
				seconds = Math.Max(0, (int)(DateTime.Now - UserDataManager.instance.LastLeaveDate).TotalSeconds);
                var maxSeconds = 60f * UserDataManager.instance.OffLineTimeMins;
				// With OffLineTimeMins 120 the cap is 7200, so 10000 elapsed seconds are counted
				// as 7200.
				if (seconds > maxSeconds)
				{
					seconds = (int)maxSeconds;
				}
				
				var span = new TimeSpan(0, 0, seconds);
				TextOffLineTime.text = string.Format(Localization.Get("1128"), span.Hours, span.Minutes, span.Seconds);
				m_gotCoin = CardManager.instance.GetOfflineRewardByTime(seconds);
				m_gotExp = CardManager.instance.GetOfflineExpByTime(seconds);
				TextGetCoin.text = UnitConversion.StringDisplay(m_gotCoin.GetValue());
				MagicTavernHelper.Track("offlineRevenue", 0, seconds);
				FlushBtn();
			}
			else
			{
				CloseSelf();
			}
			
		}

        protected override void RegisterUIEvent()
        {
            base.RegisterUIEvent();
            BtnClose.onClick.AddListener(() =>
            {
                CloseAndGetCoin();
                OpenSignInPanel();
            });
            
            BtnGet.onClick.AddListener(() =>
            {
	            // With fewer than 20 gems the click does nothing. Gems are deducted after the
	            // reward is granted, and FlushBtn then refreshes the button sprite.
	            if (UserDataManager.instance.Gem >= 20)
	            {
		            CloseAndGetCoin(2);
		            
		            OpenSignInPanel();
		            
		            UserDataManager.instance.Gem -= 20;
		            FlushBtn();
		            MagicTavernHelper.Track("useDiamond", 20, 3, UserDataManager.instance.CumulativeTime);
	            }
            });
            
            BtnGetAD.onClick.AddListener(() =>
            {
	            // Tracks code 2 when the ad is requested and code 3 only on success; a failed ad
	            // leaves the panel open with nothing granted.
	            MagicTavernHelper.Track("offlineRevenue", 2, seconds);
	            AdsManager.ShowRewardAds(ERewardVideoType.GetAdsRewardInOffline, (success) =>
	            {
		            if (success)
		            {
			            CloseAndGetCoin(3);
			            
			            MagicTavernHelper.Track("offlineRevenue", 3, seconds);
			            
			            OpenSignInPanel();
		            }
	            });
            });
            
            BtnGetManager.onClick.AddListener(() =>
            {
	            CloseAndGetCoin();
	            
	            UIMgr.OpenPanel<UIGetManager>();
            });
        }

        /// <summary>
        /// Opens sign-in only when the last sign-in date is not today, and skips it entirely when
        /// AbTest.IsDifferentiation returns true.
        /// </summary>
        void OpenSignInPanel()
        {
	        if (!UserDataManager.instance.IsToday(UserDataManager.instance.LastSignInDate))
	        {
				if (AbTest.IsDifferentiation()) return;

		        UIMgr.OpenPanel<UISignInPanel>();
	        }
        }

        /// <summary>
        /// The gem button looks enabled ("button1") only while the player can afford the 20-gem
        /// cost.
        /// </summary>
        void FlushBtn()
        {
	        BtnGet.GetComponent<Image>().sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, UserDataManager.instance.Gem >= 20 ? "button1" : "button3");
        }

        /// <summary>
        /// 关闭，并获取金币
        /// </summary>
        void CloseAndGetCoin(int mul = 1)
        {
	        // Experience is added once whatever the multiplier; only coins scale, so a reward of
	        // 1000 coins with mul 3 adds 3000 coins.
	        UserDataManager.instance.AddExp(m_gotExp, false);
            CoinManager.instance.AddCoin(m_gotCoin * new BigDecimal(mul.ToString()), false);

            // Only multipliers 1 and 2 are tracked here; the ad path tracks its own success code.
            if (mul == 1) MagicTavernHelper.Track("offlineRevenue", 1, seconds);
            else if (mul == 2) MagicTavernHelper.Track("offlineRevenue", 4, seconds);
            
            CloseSelf();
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
        /// The getter creates empty data on first access; the setter keeps the base mUIData and the
        /// private field in step.
        /// </summary>
        public UIOfflineRewardPanelData mData
        {
	        get
	        {
		        return mPrivateData ?? (mPrivateData = new UIOfflineRewardPanelData());
	        }
	        set
	        {
		        mUIData = value;
		        mPrivateData = value;
	        }
        }

        /// <summary>
        /// Drops the serialized UI references and the panel data when the framework clears
        /// components.
        /// </summary>
        protected override void ClearUIComponents()
        {
	        Mask = null;
	        BtnClose = null;
	        TextMyCoin = null;
	        BtnGet = null;
	        TextGetCoin = null;
	        BtnGetAD = null;
	        TextOffLineTime = null;
	        TextMaxTime = null;
	        BtnGetManager = null;
	        mData = null;
        }
	}
}
