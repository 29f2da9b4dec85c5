using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	public partial class UICardPanel
	{
		[SerializeField] public RawImage Mask;
		[SerializeField] public Button BtnClose;
		[SerializeField] public RectTransform Content;

		private UICardPanelData mPrivateData = null;

		public UICardPanelData mData
		{
			get
			{
				return mPrivateData ?? (mPrivateData = new UICardPanelData ());
			}
			set
			{
				mUIData = value;
				mPrivateData = value;
			}
		}

		protected override void ClearUIComponents ()
		{
			Mask = null;
			BtnClose = null;
			Content = null;
			mData = null;
		}
	}
}
