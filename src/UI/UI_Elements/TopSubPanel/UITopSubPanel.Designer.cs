using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	public class UITopSubPanelData : UIPanelData
	{
	}

	public partial class UITopSubPanel
	{
		[SerializeField]
		public Button BtnHead;
		[SerializeField]
		public Text TotalGem;
		[SerializeField]
		public Button BtnShop;
		[SerializeField]
		public Text TotalCoin;
		[SerializeField]
		public Slider Slider;
		[SerializeField]
		public Button BtnLevelUp;
		[SerializeField]
		public Text TextLevel;
		[SerializeField]
		public Transform Fx_money2_1;
		[SerializeField]
		public Transform Fx_diamond_1;
		[SerializeField]
		public Text AddGem;

		private UITopSubPanelData mPrivateData = null;

		public UITopSubPanelData mData
		{
			get
			{
				return mPrivateData ?? (mPrivateData = new UITopSubPanelData());
			}
			set
			{
				mUIData = value;
				mPrivateData = value;
			}
		}

		protected override void ClearUIComponents()
		{
			BtnHead = null;
			TotalGem = null;
			BtnShop = null;
			TotalCoin = null;
			Slider = null;
			BtnLevelUp = null;
			TextLevel = null;
			Fx_money2_1 = null;
			Fx_diamond_1 = null;
			AddGem = null;
			mData = null;
		}
	}
}
