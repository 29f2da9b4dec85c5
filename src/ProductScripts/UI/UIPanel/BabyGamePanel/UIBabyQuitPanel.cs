/*
 * Pause dialog for the ball mini-game: opening it sets IsBabyGameStop so UIBabyGamePanel's Update
 * freezes, and either button clears the flag. Yes also closes the game panel and reports the
 * session with its playing time and score; No just resumes.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
namespace QFramework
{
    public class UIBabyQuitPanelData : UIPanelData
    {
        public float playingTime;
        public float curScore;
    }
    public partial class UIBabyQuitPanel : UIPanel
    {
        public const string NAME = "UIBabyQuitPanel";
        protected override void ProcessMsg(int eventId, QMsg msg)
        {
        }

        protected override void OnInit(IUIData uiData)
        {
            mData = uiData as UIBabyQuitPanelData ?? new UIBabyQuitPanelData();
        }

        protected override void OnOpen(IUIData uiData)
        {
            UserDataManager.instance.IsBabyGameStop = true;

            BtnYes.onClick.AddListener(() =>
            {
                UserDataManager.instance.IsBabyGameStop = false;
                UIMgr.ClosePanel<UIBabyGamePanel>();
                // The 0 and empty grade set a quit apart from the end panel's report, which passes
                // 1, the grade and the gem count.
                MagicTavernHelper.Track("minigameEnd", mData.playingTime, 0, mData.curScore, string.Empty, 0);
                CloseSelf();
            });

            BtnNo.onClick.AddListener(() =>
            {
                UserDataManager.instance.IsBabyGameStop = false;
                CloseSelf();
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

        }
    }
}
