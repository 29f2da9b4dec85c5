using UnityEngine;
using UnityEngine.UI;
namespace QFramework
{
	public partial class UIGetManager
	{
		public const string NAME = "UIGetManager";

		[SerializeField]
		public Text TextTime;
		[SerializeField]
		public Button BtnBuy;
		[SerializeField]
		public Text TextNeedGem;
		[SerializeField]
		public Button BtnClose;
		[SerializeField]
		public Text TextLv;

		private UIGetManagerData mPrivateData = null;

		public UIGetManagerData mData
		{
			get
			{
				return mPrivateData ?? (mPrivateData = new UIGetManagerData());
			}
			set
			{
				mUIData = value;
				mPrivateData = value;
			}
		}

		protected override void ClearUIComponents()
		{
			TextTime = null;
			BtnBuy = null;
			TextNeedGem = null;
			BtnClose = null;
			TextLv = null;
			mData = null;
		}
	}
}
