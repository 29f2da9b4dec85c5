using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
    public class UIWelfarePanelData : UIPanelData
    {
    }

    public partial class UIWelfarePanel
    {
        [SerializeField]
        public RawImage Mask;
        [SerializeField]
        public RectTransform quans;
        [SerializeField]
        public Button BtnVideo;
        [SerializeField]
        public Button BtnNoThanks;

        private UIWelfarePanelData mPrivateData = null;

        public UIWelfarePanelData mData
        {
            get
            {
                return mPrivateData ?? (mPrivateData = new UIWelfarePanelData());
            }
            set
            {
                mUIData = value;
                mPrivateData = value;
            }
        }

        protected override void ClearUIComponents()
        {
            Mask = null;
            quans = null;
            BtnVideo = null;
            BtnNoThanks = null;
            mData = null;
        }
    }
}
