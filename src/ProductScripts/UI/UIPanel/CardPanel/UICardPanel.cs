/*
 * Builds the card collection screen: OnInit lays out one cell per FluidTemplate entry with key
 * above 100, reusing Content's existing children and cloning the first as needed, then fills each
 * through InitChild. InitChild picks a 4- or 5-piece jigsaw prefab and shows name, level badge,
 * effect text and each chip's progress from CardManager's stored card, hiding details for cards
 * not yet revealed. Initialization also posts FlushCardRed with false.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	public class UICardPanelData : UIPanelData
	{
	}
	public partial class UICardPanel : UIPanel
	{
		public const string NAME = "UICardPanel";

		[SerializeField] private GameObject jigsaw_4;
		[SerializeField] private GameObject jigsaw_5;

		private Material m_grayMaterial;
		protected override void ProcessMsg (int eventId, QMsg msg)
		{
		}

		protected override void OnInit (IUIData uiData)
		{
			mData = uiData as UICardPanelData ?? new UICardPanelData ();
			// One shared gray material for every chip image with fewer pieces than needed.
			m_grayMaterial = new Material (Shader.Find ("Starry/Sprite/Gray"));

			Transform template = Content.GetChild (0);
			int index = 0;

			foreach (var item in FluidTemplate.Lis ())
			{
				if (int.Parse (item.key) > 100)
				{//1~100为以前版本的静态图鉴
					Transform child = null;
					// Existing cells are reused first; extra entries clone the first cell, so
					// Content must start with at least one child.
					if (index >= Content.childCount)
					{
						child = Instantiate (template);
						child.SetParent (Content);
						child.localScale = Vector3.one;
					}
					else
					{
						child = Content.GetChild (index);
					}
					InitChild (child, item.key);
					index += 1;
				}
			}
			EventMgr.Notify ((int)EventEnum.FlushCardRed, false);
		}

		protected override void OnOpen (IUIData uiData)
		{
		}

		private void InitChild(Transform child, string key)
		{
			// Keys 101 to 110 stay hidden until the mission reaches them: with CurMissionId 2,
			// keys 105 to 110 are secret and 101 to 104 are shown.
			bool isSecret = int.Parse(key) <= 110 && int.Parse(key) >= (101 + 2 * UserDataManager.instance.CurMissionId);
			FluidTemplate fluidTem = FluidTemplate.Tem(key);
			CardStruct data = CardManager.instance.GetCardById(int.Parse(fluidTem.key));

			GameObject template = null;
			if (fluidTem.chip_num == 4)
			{
				template = jigsaw_4;
			}
			else if (fluidTem.chip_num == 5)
			{
				template = jigsaw_5;
			}

			GameObject obj = Instantiate(template);
			obj.transform.SetParent(child);
			obj.transform.localPosition = Vector3.zero;
			obj.transform.localScale = Vector3.one;

			Text desText = obj.transform.Find("Des").GetComponent<Text>();
			LocalizationText nameText = obj.transform.Find("Name").GetComponent<LocalizationText>();
			Image icon = obj.transform.Find("Frame/Icon").GetComponent<Image>();
			Text levelText = obj.transform.Find("LevelBg/Level").GetComponent<Text>();

			// No stored card counts as level 0; the level is then capped at level_max.
			int level = data == null ? 0 : data.Level;
			level = Math.Min(fluidTem.level_max, level);
			desText.gameObject.SetActive(true);
			// effect_value is a comma list indexed by level, with level 0 reading index 1; the
			// value is divided by 1000 for the two time buffs and by 100 otherwise, e.g. 150
			// becomes 1.5.
			desText.text = isSecret ? string.Empty : string.Format(CardManager.instance.GetBuffDes((CardBuff)fluidTem.effect_type), int.Parse(GameCommon.StringToList_comma(fluidTem.effect_value)[level == 0 ? 1 : level]) / (fluidTem.effect_type == (int)CardBuff.SkillExpTime || fluidTem.effect_type == (int)CardBuff.SkillSpeedTime ? 1000f : 100));
			nameText.text = Localization.Get(isSecret ? "5015" : fluidTem.name.ToString());
			// A secret card whose unlock mission is still ahead names that mission instead of the
			// generic hidden name.
			if (isSecret && fluidTem.mission_unlock > UserDataManager.instance.CurMissionId)
			{
				nameText.text = string.Format(Localization.Get("5016"), Localization.Get(MissionTemplate.Tem(fluidTem.mission_unlock.ToString()).mission_name.ToString()));
			}
			levelText.text = level.ToString();
			var need = GameCommon.StringToList_comma(fluidTem.chip_levelup_need_num);
			// A level at or past the number of upgrade thresholds counts as maxed and hides the
			// level number.
			var isLimit = level >= need.Count;
			levelText.gameObject.SetActiveOptimize(!isLimit);
			levelText.transform.parent.GetComponent<Image>().sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Card, level == 0 ? "tujiannew_level0" : isLimit ? "tujiannew_levelmax" : "tujiannew_level");
			levelText.transform.parent.GetComponent<Image>().SetNativeSize();
			levelText.transform.parent.GetComponent<Image>().gameObject.SetActiveOptimize(!isSecret);
			icon.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Card, fluidTem.img_name);
			icon.SetNativeSize();
			for (var i = 0; i < fluidTem.chip_num; i++)
			{
				var img = icon.transform.GetChild(i).GetComponent<Image>();
				img.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Card, fluidTem.img_name + "_" + (i + 1).ToString());
				img.SetNativeSize();
				img.gameObject.SetActiveOptimize(!isSecret);
				// The requirement is the current level's threshold, clamped to the last entry:
				// with need "2,4,6" and level 1 it is 4, so a chip holding 3 shows a red 3/4 and
				// turns gray. Counts of 0 or 1 show no text.
				var totalString = need[Math.Min(level, need.Count - 1)];
				var curNum = data == null ? 0 : i == 0 ? data.Chip_1 : i == 1 ? data.Chip_2 : i == 2 ? data.Chip_3 : i == 3 ? data.Chip_4 : i == 4 ? data.Chip_5 : 0;
				var isGray = curNum < int.Parse(totalString);
				img.transform.GetChild(0).GetComponent<Text>().text = curNum <= 1 ? string.Empty : string.Format(isGray ? "<color=red>{0}</color>/{1}" : "{0}/{1}", curNum, totalString);
				img.material = isGray ? m_grayMaterial : null;
			}
			if (fluidTem.chip_num == 4)
			{
				obj.transform.Find("Frame/NotOpen").gameObject.SetActiveOptimize(isSecret);
			}
		}

		protected override void RegisterUIEvent ()
		{
			base.RegisterUIEvent ();
			BtnClose.onClick.AddListener (() =>
			{
				CloseSelf ();
			});
		}

		protected override void OnShow ()
		{
		}

		protected override void OnHide ()
		{
		}

		protected override void OnClose ()
		{
		}
	}
}
