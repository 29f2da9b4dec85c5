using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
    public partial class UIBabyQuitPanel
    {
        [SerializeField] public RawImage Mask;
        [SerializeField] public Button BtnYes;
        [SerializeField] public Button BtnNo;

        private UIBabyQuitPanelData mPrivateData = null;

        public UIBabyQuitPanelData mData
        {
            get
            {
                return mPrivateData ?? (mPrivateData = new UIBabyQuitPanelData());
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
            BtnYes = null;
            BtnNo = null;
            mData = null;
        }
    }
}
