/*
 * Holds serialized references to the panel's widgets: a RawImage, a close Button, and five
 * numbered groups that each have three Text fields and one Button. ClearUIComponents drops every
 * reference and resets the panel data through the mData property. mData creates its data object
 * lazily and keeps it in step with mUIData.
 */
using UnityEngine;
using UnityEngine.UI;
using QFramework;
using UnityEngine.Events;
namespace QFramework
{
	public partial class UIGrowUpPanel
	{
		public const string NAME = "UIGrowUpPanel";
		[SerializeField] public UnityEngine.UI.RawImage Mask;
		[SerializeField] public UnityEngine.UI.Text TextGrow1_lineupNum;
		[SerializeField] public UnityEngine.UI.Text TextGrow1_needLv;
		[SerializeField] public UnityEngine.UI.Button BtnGrow1_lineupNum;
		[SerializeField] public UnityEngine.UI.Text TextNeedCoin1;
		[SerializeField] public UnityEngine.UI.Text TextGrow2_lineupRate;
		[SerializeField] public UnityEngine.UI.Text TextGrow2_needLv;
		[SerializeField] public UnityEngine.UI.Button BtnGrow2_lineupRate;
		[SerializeField] public UnityEngine.UI.Text TextNeedCoin2;
		[SerializeField] public UnityEngine.UI.Text TextGrow3_getCoin;
		[SerializeField] public UnityEngine.UI.Text TextGrow3_needLv;
		[SerializeField] public UnityEngine.UI.Button BtnGrow3_getCoin;
		[SerializeField] public UnityEngine.UI.Text TextNeedCoin3;
		[SerializeField] public UnityEngine.UI.Text TextGrow4_customSpeed;
		[SerializeField] public UnityEngine.UI.Text TextGrow4_needLv;
		[SerializeField] public UnityEngine.UI.Button BtnGrow4_customSpeed;
		[SerializeField] public UnityEngine.UI.Text TextNeedCoin4;
		[SerializeField] public UnityEngine.UI.Text TextGrow5_customEarn;
		[SerializeField] public UnityEngine.UI.Text TextGrow5_needLv;
		[SerializeField] public UnityEngine.UI.Button BtnGrow5_customEarn;
		[SerializeField] public UnityEngine.UI.Text TextNeedCoin5;
		[SerializeField] public UnityEngine.UI.Button BtnClose;

		/// <summary>
		/// Backing field for mData; it stays null until mData is first read or assigned.
		/// </summary>
		private UIGrowUpPanelData mPrivateData = null;

		protected override void ClearUIComponents()
		{
			Mask = null;
			TextGrow1_lineupNum = null;
			TextGrow1_needLv = null;
			BtnGrow1_lineupNum = null;
			TextNeedCoin1 = null;
			TextGrow2_lineupRate = null;
			TextGrow2_needLv = null;
			BtnGrow2_lineupRate = null;
			TextNeedCoin2 = null;
			TextGrow3_getCoin = null;
			TextGrow3_needLv = null;
			BtnGrow3_getCoin = null;
			TextNeedCoin3 = null;
			TextGrow4_customSpeed = null;
			TextGrow4_needLv = null;
			BtnGrow4_customSpeed = null;
			TextNeedCoin4 = null;
			TextGrow5_customEarn = null;
			TextGrow5_needLv = null;
			BtnGrow5_customEarn = null;
			TextNeedCoin5 = null;
			BtnClose = null;
			
			// This goes through the setter, so mUIData and mPrivateData both become null, and the
			// next read of mData builds a fresh, empty UIGrowUpPanelData.
			mData = null;
		}
		
		public UIGrowUpPanelData mData
		{
			get
			{
				// The first read creates the object and caches it, so later reads return that same
				// instance until a value is assigned.
				return mPrivateData ?? (mPrivateData = new UIGrowUpPanelData());
			}
			set
			{
				// Assigning both fields keeps mUIData and mData pointing at one object.
				mUIData = value;
				mPrivateData = value;
			}
		}
	}
}
