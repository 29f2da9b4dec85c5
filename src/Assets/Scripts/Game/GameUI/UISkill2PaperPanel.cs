using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	public class UISkill2PaperPanelData : UIPanelData
	{
	}

	/// <summary>
	/// 宣传：看视频经验x2
	/// </summary>
	public class UISkill2PaperPanel : UIPanel
	{
		public const string NAME = "UISkill2PaperPanel";
		[SerializeField] public Text TextDes;
		[SerializeField] public Text TextEffect;
		[SerializeField] public Button BtnVideo;
		[SerializeField] public Button BtnNoThanks;

		private UISkill2PaperPanelData mPrivateData;

		protected override void OnInit(IUIData uiData)
		{
			mData = uiData as UISkill2PaperPanelData ?? new UISkill2PaperPanelData();
		}

		protected override void OnOpen(IUIData uiData)
		{
			TextDes.text = Localization.Get("1142");
			TextEffect.text = string.Format("{0}: {1}", Localization.Get("1145"), Localization.Get("1147"));
		}

		protected override void RegisterUIEvent()
		{
			base.RegisterUIEvent();
			BtnVideo.onClick.AddListener(() =>
			{
				CloseSelf();
				SkillManager.instance.WatchVideoToUse(2);
			});
			BtnNoThanks.onClick.AddListener(() =>
			{
				CloseSelf();
				EventMgr.Notify((int)EventEnum.ClearSkill, 2);
			});
		}

		public UISkill2PaperPanelData mData
		{
			get
			{
				return mPrivateData ?? (mPrivateData = new UISkill2PaperPanelData());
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
