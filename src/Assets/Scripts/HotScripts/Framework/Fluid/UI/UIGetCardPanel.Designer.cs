using UnityEngine;
using UnityEngine.UI;
namespace QFramework
{
	public partial class UIGetCardPanel
	{
		public const string NAME = "UIGetCardPanel";

		[SerializeField]
		public Button Bg;
		[SerializeField]
		public Button BtnClose;
		[SerializeField]
		public Button BtnGetOne;
		[SerializeField]
		public Button BtnCard;
		[SerializeField]
		public Button BtnGetTen;
		[SerializeField]
		public Button BtnGetOneFree;
		[SerializeField]
		public Text Mul;

		private UIGetCardPanelData mPrivateData = null;

		public UIGetCardPanelData mData
		{
			get
			{
				return mPrivateData ?? (mPrivateData = new UIGetCardPanelData());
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
			BtnClose = null;
			BtnGetOne = null;
			BtnCard = null;
			BtnGetTen = null;
			BtnGetOneFree = null;
			Mul = null;
			mData = null;
		}
	}
}
