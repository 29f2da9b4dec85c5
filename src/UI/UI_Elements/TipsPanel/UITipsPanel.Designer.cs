namespace QFramework
{
	using UnityEngine;
	using UnityEngine.UI;

	public partial class UITipsPanel
	{
		[SerializeField]
		public Image Tips;
		[SerializeField]
		public Text Content;

		private UITipsPanelData mPrivateData = null;

		public UITipsPanelData mData
		{
			get
			{
				return mPrivateData ?? (mPrivateData = new UITipsPanelData());
			}
			set
			{
				mUIData = value;
				mPrivateData = value;
			}
		}

		protected override void ClearUIComponents()
		{
			Tips = null;
			Content = null;
			mData = null;
		}
	}
}
