/*
 * Base for the skill offer panels. Subclasses supply SkillId and the texts. The video button
 * starts the skill through SkillManager, and the decline button posts ClearSkill with the id as an
 * int. Both buttons close the panel before acting.
 */
using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	/// <summary>
	/// 技能面板：看视频使用技能，或者不用
	/// </summary>
	public abstract class UISkillPanel : UIPanel
	{
		[SerializeField] public Text TextDes;
		[SerializeField] public Text TextEffect;
		[SerializeField] public Button BtnVideo;
		[SerializeField] public Button BtnNoThanks;

		protected abstract int SkillId { get; }

		protected override void RegisterUIEvent()
		{
			base.RegisterUIEvent();
			BtnVideo.onClick.AddListener(() =>
			{
				CloseSelf();
				SkillManager.instance.WatchVideoToUse(SkillId);
			});
			BtnNoThanks.onClick.AddListener(() =>
			{
				CloseSelf();
				EventMgr.Notify((int)EventEnum.ClearSkill, SkillId);
			});
		}

		protected override void ClearUIComponents()
		{
			TextDes = null;
			TextEffect = null;
			BtnVideo = null;
			BtnNoThanks = null;
			mUIData = null;
		}
	}
}
