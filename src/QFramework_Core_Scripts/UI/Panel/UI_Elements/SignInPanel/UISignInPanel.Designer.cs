using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
    public class UISignInPanelData : UIPanelData
    {
    }

    public partial class UISignInPanel
    {
        [SerializeField]
        public RawImage Mask;
        [SerializeField]
        public Text TextTitle;
        [SerializeField]
        public RectTransform Days;
        [SerializeField]
        public Button BtnGet;
        [SerializeField]
        public Button BtnGetAD;
        [SerializeField]
        public Button BtnClose;

        private UISignInPanelData mPrivateData = null;

        public UISignInPanelData mData
        {
            get
            {
                return mPrivateData ?? (mPrivateData = new UISignInPanelData());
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
            TextTitle = null;
            Days = null;
            BtnGet = null;
            BtnGetAD = null;
            BtnClose = null;
            mData = null;
        }
    }
}
