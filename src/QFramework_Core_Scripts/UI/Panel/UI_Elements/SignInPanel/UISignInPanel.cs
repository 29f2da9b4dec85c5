/*
 * Shows a seven-day sign-in reward panel and lets the player claim today's reward once, or doubled
 * after a fully watched rewarded video. All state lives in UserDataManager: the last sign-in date
 * decides whether today is still open, and the total sign-in count gives today's place in the
 * week. FlushPanel redraws the days and buttons from that state. SignIn credits the reward,
 * records the date, advances the count, saves, sends FlushSignIn and then redraws.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
    /// <summary>
    /// 七天签到：每天领一次当天的奖励，看视频领双倍
    /// </summary>
    public partial class UISignInPanel : UIPanel
    {
        public const string NAME = "UISignInPanel";
        /// <summary>
        /// Multiplier used by the video button; the plain button claims at 1.
        /// </summary>
        private readonly int mulAD = 2;
        /// <summary>
        /// 奖励物品 3 是钻石（同 GiftTemplate、RewardTemplate）
        /// </summary>
        private const int GemItemId = 3;

        protected override void ProcessMsg(int eventId,QMsg msg)
        {
        }

        protected override void OnInit(IUIData uiData = null)
        {
            mData = uiData as UISignInPanelData ?? new UISignInPanelData();
        }

        protected override void OnOpen(IUIData uiData = null)
        {
            TextTitle.text = Localization.Get("1166");
            BtnGet.transform.Find("Text").GetComponent<Text>().text = Localization.Get("1174");
            BtnGetAD.transform.Find("Text").GetComponent<Text>().text = Localization.Get("1175");
            FlushPanel();
        }

        protected override void RegisterUIEvent()
        {
            base.RegisterUIEvent();
            BtnClose.onClick.AddListener(() => CloseSelf());
            BtnGet.onClick.AddListener(() => SignIn(1));
            BtnGetAD.onClick.AddListener(() =>
            {
                // The reward is given only when the video reports success; a failed or skipped
                // video leaves today open.
                AdsManager.ShowRewardAds(ERewardVideoType.GetAdsRewardInSignIn, success =>
                {
                    if (success)
                    {
                        SignIn(mulAD);
                    }
                });
            });
        }

        /// <summary>
        /// 今天能否签到
        /// </summary>
        bool CanSignIn => !UserDataManager.instance.IsToday(UserDataManager.instance.LastSignInDate);

        /// <summary>
        /// 今天是七天里的第几天（从0起）：已签到的次数，七天一轮
        /// </summary>
        int Today => (UserDataManager.instance.Condition_qiandao_num - (CanSignIn ? 0 : 1)) % 7;

        /// <summary>
        /// Draws one row for each child of Days, and day i reads DailyTemplate id i + 1.
        /// </summary>
        void FlushPanel()
        {
            for (int i = 0; i < Days.childCount; i++)
            {
                Transform day = Days.GetChild(i);
                DailyTemplate config = DailyTemplate.Tem(i + 1);
                day.Find("TextDay").GetComponent<Text>().text = Localization.Get((1167 + i).ToString());
                day.Find("TextNum").GetComponent<Text>().text = config.ItemNum.ToString();
                day.Find("Today").gameObject.SetActiveOptimize(i == Today);
                // Days before today, and today once claimed, show as got. With a count of 9 and
                // today still open, Today is 9 % 7 = 2. After claiming, the count is 10 and today
                // is closed, so Today is still (10 - 1) % 7 = 2 and day 2 shows as got. After
                // seven claims Today wraps to 0, so the got marks of the past week clear.
                day.Find("Got").gameObject.SetActiveOptimize(i < Today || (i == Today && !CanSignIn));
            }
            // Both claim buttons hide once today is claimed, which stops a second claim on the
            // same day.
            BtnGet.gameObject.SetActiveOptimize(CanSignIn);
            BtnGetAD.gameObject.SetActiveOptimize(CanSignIn);
        }

        /// <summary>
        /// 领今天的奖励，mul 倍
        /// </summary>
        void SignIn(int mul)
        {
            // Today is read before the date and count change, so the reward is for the day shown.
            DailyTemplate config = DailyTemplate.Tem(Today + 1);
            // Only a gem reward is credited here; any other item id still closes today and
            // advances the count.
            if (config.ItemId == GemItemId)
            {
                UserDataManager.instance.Gem += config.ItemNum * mul;
            }
            UserDataManager.instance.LastSignInDate = DateTime.Now;
            UserDataManager.instance.Condition_qiandao_num++;
            UserDataManager.instance.SaveUserData();
            EventMgr.Notify((int)EventEnum.FlushSignIn);
            FlushPanel();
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
    }
}
