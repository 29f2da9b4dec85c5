/*
 * Shows one new-player guide step: a mask highlighting an optional target image, a bobbing arrow,
 * localized text and an optional Next button. OnInit stores the step key, aims the RectGuideCtrl
 * found on Mask at the target and saves user data. OnOpen then lays out the arrow, text and frame
 * and closes several other panels. Next closes this panel and, for steps 1 and 9, starts the
 * follow-on step.
 */
using Starry;
using UnityEngine;
using UnityEngine.UI;
namespace QFramework
{
	public class UIGameGuidePanelData : UIPanelData
	{
        public Image targetBtn;
        public int guideKey;
        public bool isShowNextBtn;
        public float frameY = -164;
        public bool isShowFrame = true;
        public bool isSubsequentStep = false;
    }
	public partial class UIGameGuidePanel : UIPanel
	{
        private RectGuideCtrl guideCtrl;
        private int curGuideKey;

        protected override void OnInit(IUIData uiData)
        {
			mData = uiData as UIGameGuidePanelData ?? new UIGameGuidePanelData();
            guideCtrl = Mask.GetComponent<RectGuideCtrl>();
            // Kept separately so the Next handler registered in RegisterUIEvent can switch on this
            // step's key.
            curGuideKey = mData.guideKey;
            // The start of a step is tracked with 0 only when it is not a subsequent step; the
            // Next handler tracks completion with 1.
            if (!mData.isSubsequentStep)
            {
                MagicTavernHelper.Track("newGuide", curGuideKey, 0);
            }
            if (mData.targetBtn != null)
            {
                guideCtrl.Target = mData.targetBtn;
            }
            UserDataManager.instance.SaveUserData();
        }

        protected override void OnOpen(IUIData uiData)
        {
            if (mData.targetBtn != null)
            {
                guideCtrl.Play();
                Arrow.gameObject.SetActive(true);
                Arrow.position = mData.targetBtn.transform.position;
                // Step 2 lifts the arrow 0.5 world units above the target before the bob animation
                // starts.
                if (mData.guideKey == 2)
                {
                    Arrow.position += new Vector3(0, +0.5f, 0);
                }
                // Bobs the arrow 50 units up from its current local position and back,
                // ping-ponging with a 0.5 second duration until OnClose stops it.
                Arrow.gameObject.UguiMove(null, Arrow.localPosition + new Vector3(0, 50f, 0), 0.5f, 0, InterpType.Default, false, RepeatType.PingPang);
            }
            else
            {
                Arrow.gameObject.SetActive(false);
            }
            // Text keys are offset by 3000, so guideKey 9 reads entry "3009".
            LocalTextInfo.text = Localization.Get((3000 + mData.guideKey).ToString());
            BtnNext.gameObject.SetActiveOptimize(mData.isShowNextBtn);
            Frame.gameObject.SetActiveOptimize(mData.isShowFrame);
            Frame.transform.localPosition = new Vector3(0, mData.frameY, 0);
            //關閉全部UI
            UIMgr.ClosePanel<UIOfflineRewardPanel>();
            UIMgr.ClosePanel<UISignInPanel>();
            UIMgr.ClosePanel<UISettingPanel>();
            UIMgr.ClosePanel<UIGetManager>();
            UIMgr.ClosePanel<UIWelfarePanel>();
        }

        protected override void RegisterUIEvent ()
		{
			base.RegisterUIEvent ();

            BtnNext.onClick.AddListener(() =>
            {
                CloseSelf();
                switch (curGuideKey)
                {
                    // Step 1 sets the time scale back to 1, grants the current mission's
                    // start_up_golden coins, and after 0.2 seconds raises OnGuideNext for step
                    // "2".
                    case 1:
                        Time.timeScale = 1;
                        CoinManager.instance.AddCoin(MissionTemplate.Tem(UserDataManager.instance.CurMissionId).start_up_golden, false);
                        MagicTavernHelper.Track("newGuide", curGuideKey, 1);
                        Timer.DelayCallBack(0.2f,(object[] _) =>
                        {
                            EventMgr.Notify((int)EventEnum.OnGuideNext,"2");
                        });
                        break;
                    case 9:
                        // Step 9 continues to step "10" only when AbTest.IsDifferentiation() is
                        // true; otherwise nothing is tracked.
                        if (!AbTest.IsDifferentiation()) break;
                        Timer.DelayCallBack(0.2f,(object[] _) =>
                        {
                            EventMgr.Notify((int)EventEnum.OnGuideNext,"10");
                        });
                        MagicTavernHelper.Track("newGuide", curGuideKey, 1);
                        break;
                }
            });
		}
		protected override void OnShow()
		{
		}
		protected override void OnHide()
		{
		}
		protected override void OnClose()
        {
            Arrow.gameObject.StopAnim();
        }
	}
}
