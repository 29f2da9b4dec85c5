/*
 * Shows how many welfare reward ads the player has watched. Once the remaining count reaches zero,
 * it closes itself and grants a gem gift chosen at random by weight. OnOpen and every successful
 * rewarded ad both call FlushPanel, which redraws one indicator per child of quans from
 * WelfareWatchAdsNum and checks whether the sequence is finished. RandomGift picks a GiftTemplate
 * key by cumulative weight, adds that gift's item_num to Gem and tracks it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
    public partial class UIWelfarePanel : UIPanel
    {
        /// <summary>
        /// Value written to WelfareCDTime when the last ad has been watched.
        /// </summary>
        private readonly float CDTime = 0.2f;
        public const string NAME = "UIWelfarePanel";
        protected override void ProcessMsg(int eventId,QMsg msg)
        {
        }

        protected override void OnInit(IUIData uiData = null)
        {
            mData = uiData as UIWelfarePanelData ?? new UIWelfarePanelData();
        }

        protected override void OnOpen(IUIData uiData = null)
        {
            FlushPanel();
        }

        protected override void RegisterUIEvent()
        {
            base.RegisterUIEvent();
            BtnNoThanks.onClick.AddListener(() => CloseSelf());
            BtnVideo.onClick.AddListener(() =>
            {
                // The counter drops only when the rewarded ad reports success, so a failed or
                // skipped ad leaves the panel unchanged.
                AdsManager.ShowRewardAds(ERewardVideoType.GetAdsRewardInWelfare,success =>
                {
                    if (success)
                    {
                        UserDataManager.instance.WelfareWatchAdsNum--;
                        FlushPanel();                           
                    }
                });
            });
        }

        void FlushPanel()
        {
            // Assumes three ads in total. For example, WelfareWatchAdsNum 1 gives watched 2, so
            // the indicators at i = 0 and i = 1 show their first child and the third does not.
            int watched = 3 - UserDataManager.instance.WelfareWatchAdsNum;
            for (int i = 0; i < quans.childCount; i++)
            {
                Transform quan = quans.GetChild(i);
                quan.GetChild(0).gameObject.SetActiveOptimize(i + 1 <= watched);
            }

            // Completion is checked after redrawing, so the indicators are updated before the
            // panel closes and the gift is granted.
            if (UserDataManager.instance.WelfareWatchAdsNum == 0)
            {
                CloseSelf();
                UserDataManager.instance.WelfareCDTime = CDTime;
                EventMgr.Notify((int)EventEnum.RefreshGameCoinRain);
                RandomGift();
            }
        }
        void RandomGift()
        {
            List<GiftTemplate> gifts = GiftTemplate.Lis();
            int allWeight = 0;
            gifts.ForEach((child) =>
            {
                allWeight += child.weight;
            });
            // The int overload of Random.Range excludes its upper bound, so randomNum lies in
            // 1..allWeight. With weights 3 and 5, values 1-3 pick the first gift and 4-8 pick the
            // second.
            int randomNum = Random.Range(1,allWeight+1);
            string key = string.Empty;
            int currentWeight = 0;
            for (int i = 0; i < gifts.Count; i++)
            {
                GiftTemplate rangeConfig = gifts[i];
                currentWeight += rangeConfig.weight;
                if (randomNum <= currentWeight)
                {
                    key = rangeConfig.key;
                    break;
                }
            }

            GiftTemplate config = GiftTemplate.Tem(key);
            Debug.Log("rangeConfig.item_num:"+config.item_num);
            UserDataManager.instance.Gem += config.item_num;
            MagicTavernHelper.Track("getDiamond",config.item_num, 4,UserDataManager.instance.Gem,string.Empty);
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

        void Update()
        {
        }
    }
}
