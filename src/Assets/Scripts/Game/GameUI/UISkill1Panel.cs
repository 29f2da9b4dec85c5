/*
 * Skill panel for skill 1. The base class handles the two buttons. Opening fills the texts,
 * including SkillManager's investor coin amount shortened by UnitConversion.
 */
namespace QFramework
{
	public class UISkill1PanelData : UIPanelData
	{
	}

	/// <summary>
	/// 投资商：看视频得到投资的金币
	/// </summary>
	public class UISkill1Panel : UISkillPanel
	{
		public const string NAME = "UISkill1Panel";

		protected override int SkillId
		{
			get { return 1; }
		}

		protected override void OnInit(IUIData uiData)
		{
			// Data of any other type is replaced by an empty instance.
			mUIData = uiData as UISkill1PanelData ?? new UISkill1PanelData();
		}

		protected override void OnOpen(IUIData uiData)
		{
			TextDes.text = Localization.Get("1141");
			TextEffect.text = string.Format("{0} +{1}", Localization.Get("1144"), UnitConversion.StringDisplay(SkillManager.instance.GetInvestorCoin().ToString()));
		}
	}
}
