/*
 * Skill panel for skill 3 that shows fixed localized texts; the base class handles the video and
 * decline buttons.
 */
namespace QFramework
{
	public class UISkill3colaPanelData : UIPanelData
	{
	}

	/// <summary>
	/// 可乐：看视频速度x2
	/// </summary>
	public class UISkill3colaPanel : UISkillPanel
	{
		public const string NAME = "UISkill3colaPanel";

		protected override int SkillId
		{
			get { return 3; }
		}

		protected override void OnInit(IUIData uiData)
		{
			// Data of any other type is replaced by an empty instance.
			mUIData = uiData as UISkill3colaPanelData ?? new UISkill3colaPanelData();
		}

		protected override void OnOpen(IUIData uiData)
		{
			TextDes.text = Localization.Get("1143");
			TextEffect.text = string.Format("{0}: {1}", Localization.Get("1145"), Localization.Get("1146"));
		}
	}
}
