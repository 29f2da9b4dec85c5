using UnityEngine;
using UnityEngine.UI;
namespace QFramework
{
	public partial class UIGameGuidePanel
	{
		public const string NAME = "UIGameGuidePanel";

		[SerializeField]
		public Button BtnTarget;
		[SerializeField]
		public Image Mask;
		[SerializeField]
		public RectTransform Frame;
		[SerializeField]
		public Text LocalTextInfo;
		[SerializeField]
		public Button BtnNext;
		[SerializeField]
		public RectTransform Arrow;

		private UIGameGuidePanelData mPrivateData = null;

		public UIGameGuidePanelData mData
		{
			get
			{
				return mPrivateData ?? (mPrivateData = new UIGameGuidePanelData());
			}
			set
			{
				mUIData = value;
				mPrivateData = value;
			}
		}

		protected override void ClearUIComponents()
		{
			BtnTarget = null;
			Mask = null;
			Frame = null;
			LocalTextInfo = null;
			BtnNext = null;
			Arrow = null;
			mData = null;
		}
	}
}
