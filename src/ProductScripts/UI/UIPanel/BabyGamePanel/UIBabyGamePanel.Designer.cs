using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
    public partial class UIBabyGamePanel
    {
        [SerializeField] public Text ScoreText;
        [SerializeField] public Image Time_1;
        [SerializeField] public Image Time_2;
        [SerializeField] public Image Time_3;
        [SerializeField] public Image Time_4;
        [SerializeField] public RectTransform Hoop;
        [SerializeField] public RectTransform B;
        [SerializeField] public RectTransform Goal;
        [SerializeField] public RectTransform F;
        [SerializeField] public RectTransform BallParent;
        [SerializeField] public Image BallClone;
        [SerializeField] public Button BtnLeft;
        [SerializeField] public Button BtnMid;
        [SerializeField] public Button BtnRight;
        [SerializeField] public Button TextBegin;
        [SerializeField] public Button BtnQuit;

        private UIBabyGamePanelData mPrivateData = null;

        public UIBabyGamePanelData mData
        {
            get
            {
                return mPrivateData ?? (mPrivateData = new UIBabyGamePanelData());
            }
            set
            {
                mUIData = value;
                mPrivateData = value;
            }
        }

        protected override void ClearUIComponents()
        {
            ScoreText = null;
            Time_1 = null;
            Time_2 = null;
            Time_3 = null;
            Time_4 = null;
            Hoop = null;
            B = null;
            Goal = null;
            F = null;
            BallParent = null;
            BallClone = null;
            BtnLeft = null;
            BtnMid = null;
            BtnRight = null;
            TextBegin = null;
            BtnQuit = null;
            mData = null;
        }
    }
}
