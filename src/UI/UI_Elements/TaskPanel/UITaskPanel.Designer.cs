using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	public class UITaskPanelData : UIPanelData
	{
	}

	public partial class UITaskPanel
	{
		[SerializeField]
		public RawImage Mask;
		[SerializeField]
		public Button BtnClose;
		[SerializeField]
		public RectTransform Content;

		private UITaskPanelData mPrivateData = null;

		public UITaskPanelData mData
		{
			get
			{
				return mPrivateData ?? (mPrivateData = new UITaskPanelData());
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
			BtnClose = null;
			Content = null;
			mData = null;
		}
	}
}
