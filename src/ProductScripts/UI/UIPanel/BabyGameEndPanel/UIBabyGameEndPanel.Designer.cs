using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
    public partial class UIBabyGameEndPanel
    {
        [SerializeField] public Text ScoreText;
        [SerializeField] public Button BtnGet;
        [SerializeField] public Button BtnGetAD;
        [SerializeField] public Text GetGem;
        [SerializeField] public Image Grade;
        [SerializeField] public RawImage NewGrade;
        [SerializeField] public RectTransform LevelGroup;

        private UIBabyGameEndPanelData mPrivateData = null;

        public UIBabyGameEndPanelData mData
        {
            get
            {
                return mPrivateData ?? (mPrivateData = new UIBabyGameEndPanelData());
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
            BtnGet = null;
            BtnGetAD = null;
            GetGem = null;
            Grade = null;
            NewGrade = null;
            LevelGroup = null;
            mData = null;
        }
    }
}
