using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	public class UISkill1PanelData : UIPanelData
	{
	}

	/// <summary>
	/// 投资商：看视频得到投资的金币
	/// </summary>
	public class UISkill1Panel : UIPanel
	{
		public const string NAME = "UISkill1Panel";
		[SerializeField] public Text TextDes;
		[SerializeField] public Text TextEffect;
		[SerializeField] public Button BtnVideo;
		[SerializeField] public Button BtnNoThanks;

		private UISkill1PanelData mPrivateData;

		protected override void OnInit(IUIData uiData)
		{
			mData = uiData as UISkill1PanelData ?? new UISkill1PanelData();
		}

		protected override void OnOpen(IUIData uiData)
		{
			TextDes.text = Localization.Get("1141");
			TextEffect.text = string.Format("{0} +{1}", Localization.Get("1144"), UnitConversion.StringDisplay(SkillManager.instance.GetInvestorCoin().ToString()));
		}

		protected override void RegisterUIEvent()
		{
			base.RegisterUIEvent();
			BtnVideo.onClick.AddListener(() =>
			{
				CloseSelf();
				SkillManager.instance.WatchVideoToUse(1);
			});
			BtnNoThanks.onClick.AddListener(() =>
			{
				CloseSelf();
				EventMgr.Notify((int)EventEnum.ClearSkill, 1);
			});
		}

		public UISkill1PanelData mData
		{
			get
			{
				return mPrivateData ?? (mPrivateData = new UISkill1PanelData());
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
