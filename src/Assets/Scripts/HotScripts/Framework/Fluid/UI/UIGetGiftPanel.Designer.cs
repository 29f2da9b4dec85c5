using UnityEngine;
using UnityEngine.UI;
namespace QFramework
{
	public partial class UIGetGiftPanel
	{
		public const string NAME = "UIGetGiftPanel";

		[SerializeField]
		public Button Bg;
		[SerializeField]
		public Button Parent;
		[SerializeField]
		public Text TextTitle;
		[SerializeField]
		public RectTransform AnimParent;

		private UIGetGiftPanelData mPrivateData = null;

		public UIGetGiftPanelData mData
		{
			get
			{
				return mPrivateData ?? (mPrivateData = new UIGetGiftPanelData());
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
			Parent = null;
			TextTitle = null;
			AnimParent = null;
			mData = null;
		}
	}
}
