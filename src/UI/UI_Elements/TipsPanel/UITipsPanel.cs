/*
 * Shows a short-lived tip: opening sets the text from the panel data, moves the Tips element
 * upward, and closes the panel when that move's callback runs.
 */
namespace QFramework
{
	using UnityEngine;
	using UnityEngine.UI;
	using QFramework;

	public partial class UITipsPanelData : UIPanelData
	{
		public string contentString;
	}

	public partial class UITipsPanel : UIPanel
	{
		public const string NAME = "UITipsPanel";

		protected override void ProcessMsg(int eventId,QMsg msg)
		{
		}

		protected override void OnInit(IUIData uiData = null)
		{
			// Any data that is not UITipsPanelData gives an empty instance, so contentString is
			// then null.
			mData = uiData as UITipsPanelData ?? new UITipsPanelData();
		}

		protected override void OnOpen(IUIData uiData = null)
		{
			Content.text = mData.contentString;
			// Stops any animation still running on Tips, so opening again restarts the move
			// instead of adding a second one.
			AnimSystem.StopAnim(Tips.gameObject);
			AnimSystem.UguiMove(Tips.gameObject, new Vector3(0, 0, 0), new Vector3(0, 40, 0), 1.2f,
				0, InterpType.Default, false, RepeatType.Once, -1,_=>CloseSelf());
		}

		protected override void OnShow()
		{
		}

		protected override void OnHide()
		{
		}

		protected override void OnClose()
		{
		}
	}
}
