using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
    public partial class UIEggPanel
    {
        [SerializeField] public Button Bg;

        private UIEggPanelData mPrivateData = null;

        public UIEggPanelData mData
        {
            get
            {
                return mPrivateData ?? (mPrivateData = new UIEggPanelData());
            }
            set
            {
                mUIData = value;
                mPrivateData = value;
            }
        }

        protected override void ClearUIComponents()
        {
            Bg = null;
            mData = null;
        }
    }
}
