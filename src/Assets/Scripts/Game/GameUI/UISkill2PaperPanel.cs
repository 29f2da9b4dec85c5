/*
 * Skill panel for skill 2 that shows fixed localized texts; the base class handles the video and
 * decline buttons.
 */
namespace QFramework
{
	public class UISkill2PaperPanelData : UIPanelData
	{
	}

	/// <summary>
	/// 宣传：看视频经验x2
	/// </summary>
	public class UISkill2PaperPanel : UISkillPanel
	{
		public const string NAME = "UISkill2PaperPanel";

		protected override int SkillId
		{
			get { return 2; }
		}

		protected override void OnInit(IUIData uiData)
		{
			// Data of any other type is replaced by an empty instance.
			mUIData = uiData as UISkill2PaperPanelData ?? new UISkill2PaperPanelData();
		}

		protected override void OnOpen(IUIData uiData)
		{
			TextDes.text = Localization.Get("1142");
			TextEffect.text = string.Format("{0}: {1}", Localization.Get("1145"), Localization.Get("1147"));
		}
	}
}
