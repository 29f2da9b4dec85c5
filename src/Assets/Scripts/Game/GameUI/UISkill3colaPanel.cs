using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	public class UISkill3colaPanelData : UIPanelData
	{
	}

	/// <summary>
	/// 可乐：看视频速度x2
	/// </summary>
	public class UISkill3colaPanel : UIPanel
	{
		public const string NAME = "UISkill3colaPanel";
		[SerializeField] public Text TextDes;
		[SerializeField] public Text TextEffect;
		[SerializeField] public Button BtnVideo;
		[SerializeField] public Button BtnNoThanks;

		private UISkill3colaPanelData mPrivateData;

		protected override void OnInit(IUIData uiData)
		{
			mData = uiData as UISkill3colaPanelData ?? new UISkill3colaPanelData();
		}

		protected override void OnOpen(IUIData uiData)
		{
			TextDes.text = Localization.Get("1143");
			TextEffect.text = string.Format("{0}: {1}", Localization.Get("1145"), Localization.Get("1146"));
		}

		protected override void RegisterUIEvent()
		{
			base.RegisterUIEvent();
			BtnVideo.onClick.AddListener(() =>
			{
				CloseSelf();
				SkillManager.instance.WatchVideoToUse(3);
			});
			BtnNoThanks.onClick.AddListener(() =>
			{
				CloseSelf();
				EventMgr.Notify((int)EventEnum.ClearSkill, 3);
			});
		}

		public UISkill3colaPanelData mData
		{
			get
			{
				return mPrivateData ?? (mPrivateData = new UISkill3colaPanelData());
			}
			set
			{
				mUIData = value;
				mPrivateData = value;
			}
		}

		protected override void ClearUIComponents()
		{
			TextDes = null;
			TextEffect = null;
			BtnVideo = null;
			BtnNoThanks = null;
			mData = null;
		}
	}
}
