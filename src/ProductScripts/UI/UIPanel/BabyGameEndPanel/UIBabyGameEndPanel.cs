/*
 * Shows the result of the ball mini-game: it receives the final score in UIBabyGameEndPanelData,
 * maps it to a grade and gem reward from RewardTemplate rows, and pays that reward once, or
 * doubled after a rewarded ad. Paying out also closes UIBabyGamePanel, ending the session.
 */
using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
    public class UIBabyGameEndPanelData : UIPanelData
    {
        public float Score;
    }
    public partial class UIBabyGameEndPanel : UIPanel
    {
        private int mGotNum;
        /// <summary>
        /// Defaults kept when no reward row's level_min is reached by the score.
        /// </summary>
        private string mGrade = "F";

        public const string NAME = "UIBabyGameEndPanel";
        protected override void ProcessMsg(int eventId, QMsg msg)
        {
        }

        protected override void OnInit(IUIData uiData)
        {
            mData = uiData as UIBabyGameEndPanelData ?? new UIBabyGameEndPanelData();
        }

        protected override void OnOpen(IUIData uiData)
        {
            System.Collections.Generic.List<RewardTemplate> listTmp = RewardTemplate.Lis();
            int curIndex = 0;
            if (listTmp != null && listTmp.Count > 0)
            {
                int index = 0;
                // Each row fills the LevelGroup child at the same index, so LevelGroup needs at
                // least as many children as rows. The last row in list order whose level_min is at
                // or below the score wins: with rows 0, 10, 20 and score 15, rows 0 and 10 match
                // and index 1 is chosen.
                listTmp.ForEach(config =>
                {
                    Transform itemTmp = LevelGroup.GetChild(index);
                    itemTmp.Find("Cur").gameObject.SetActiveOptimize(false);
                    itemTmp.Find("Text").GetComponent<Text>().text = config.level_min.ToString();
                    itemTmp.Find("Bg").GetComponent<Image>().sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.BabyGame, string.Format("game_{0}", config.grade));
                    if (mData.Score >= config.level_min)
                    {
                        mGrade = config.grade;
                        mGotNum = config.ItemNum;
                        curIndex = index;
                    }
                    ++index;
                });
            }
            GetGem.text = mGotNum.ToString();
            Grade.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.BabyGame, string.Format("game_{0}", mGrade));

            // Marks the chosen row; with no match curIndex stays 0.
            LevelGroup.GetChild(curIndex).Find("Cur").gameObject.SetActiveOptimize(true);

            //埋点
            MagicTavernHelper.Track("minigameEnd", 30, 1, mData.Score, mGrade, mGotNum);
            //获得钻石
            MagicTavernHelper.Track("getDiamond", mGotNum, (int)ECurCurrency.eBabyGame, UserDataManager.instance.Gem, string.Empty);
        }

        protected override void RegisterUIEvent()
        {
            base.RegisterUIEvent();
            BtnGet.onClick.AddListener(() =>
            {
                GetRewardAndClose(1);
            });

            BtnGetAD.onClick.AddListener(() =>
            {
                AdsManager.ShowRewardAds(ERewardVideoType.GetAdsRewardInBabyGame, success =>
                {
                    if (success)
                    {
                        GetRewardAndClose(2);
                    }
                });
            });
        }

        /// <summary>
        /// mul is 1 for the plain button and 2 after a successful ad, e.g. 30 gems become 60.
        /// </summary>
        private void GetRewardAndClose(int mul)
        {
            UserDataManager.instance.Gem += mGotNum * mul;
            CloseSelf();
            UIMgr.ClosePanel<UIBabyGamePanel>();
        }

        protected override void OnShow()
        {
            ScoreText.text = mData.Score.ToString();
            // Only a score strictly above the stored best shows the NewGrade badge and records the
            // new best; a tie shows nothing.
            bool isNewGrade = mData.Score > UserDataManager.instance.BabyGameBallNewGrade;
            NewGrade.gameObject.SetActiveOptimize(isNewGrade);
            if (isNewGrade)
            {
                UserDataManager.instance.BabyGameBallNewGrade = mData.Score;
            }
        }
        protected override void OnHide()
        {
        }
        protected override void OnClose()
        {
        }
    }
}
