/*
 * Shows the result of one capsule draw: the drawn card as a jigsaw of 4 or 5 pieces, with its
 * level and effect text, and the drawn piece flying into place. OnInit rejects a zero card key,
 * loads the card's FluidTemplate, creates a gray material, counts and tracks the draw, and saves
 * user data. OnOpen builds the jigsaw from that config and from CardManager's current card data.
 * Closing the panel may open another instance with the next lottery card, so a multi-draw runs as
 * a chain of these panels.
 */
using System;
using Starry;
using UnityEngine;
using UnityEngine.UI;
namespace QFramework
{
	/// <summary>
	/// chip is compared with zero-based piece indexes in OnOpen, so 0 means the first piece.
	/// </summary>
	public class UIGetGiftPanelData : UIPanelData
	{
        public int cardKey;//抽到的卡牌ID
        public int chip;//抽到的卡牌碎片
        public int source;//抽奖来源
    }
	public partial class UIGetGiftPanel : UIPanel
	{
        [SerializeField] private GameObject jigsaw_4;
        [SerializeField] private GameObject jigsaw_5;
        private FluidTemplate config;
        /// <summary>
        /// Created per panel in OnInit and destroyed in OnClose.
        /// </summary>
        private Material m_grayMaterial;//灰色材质
        private GameObject m_animGo;

        protected override void OnInit(IUIData uiData)
        {
			mData = uiData as UIGetGiftPanelData ?? new UIGetGiftPanelData();
            // A zero card key closes the panel at once; OnOpen repeats the check because config
            // was never loaded.
            if (mData.cardKey == 0)
            {
                CloseSelf();
                return;
            }
            config = FluidTemplate.Tem(mData.cardKey.ToString());
            m_grayMaterial = new Material(Shader.Find("Starry/Sprite/Gray"));
            Common.PlaySoundEffect("Common:sound_eggmachine_get");
            // Incremented before tracking, so the tracked count includes this draw.
            UserDataManager.instance.CumulativeOpenEggNum++;
            MagicTavernHelper.Track("gashapon", UserDataManager.instance.CumulativeOpenEggNum, mData.source,mData.cardKey);
            EventMgr.Notify<bool>((int)EventEnum.FlushCardRed, true);
            UserDataManager.instance.SaveUserData();
        }

        protected override void OnOpen(IUIData uiData)
        {
            if (mData.cardKey == 0)
            {
                return;
            }
            // Card keys above 1000 use title text "1183", others "1184".
            TextTitle.transform.GetComponent<LocalizationText>().KeyString=mData.cardKey>1000?"1183":"1184";
            int cardKey = int.Parse(config.key);
            var cardInfo = CardManager.instance.GetCardById(cardKey);
            bool cardIsCollect = CardManager.instance.IsCollectCardAllById(cardKey);
            GameObject prefab = null;
            if (config.chip_num==4)
            {
                prefab = jigsaw_4;
            }
            else if (config.chip_num == 5)
            {
                prefab = jigsaw_5;
            }
            GameObject go = GameObject.Instantiate(prefab);
            go.transform.SetParent(Parent.transform);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            Text des = go.transform.Find("Des").GetComponent<Text>();
            LocalizationText name = go.transform.Find("Name").GetComponent<LocalizationText>();
            Image icon = go.transform.Find("Frame/Icon").GetComponent<Image>();
            Text lvLabel = go.transform.Find("LevelBg/Level").GetComponent<Text>();
            int cardLv = cardInfo == null ? 0 : cardInfo.Level;
            des.gameObject.SetActive(true);
            // Effect values are a comma list indexed by level, with level 0 reading index 1. The
            // value is divided by 1000 for the two time buffs and by 100 otherwise, so "500"
            // becomes 0.5 or 5.
            des.text = string.Format(CardManager.instance.GetBuffDes((CardBuff)config.effect_type), int.Parse(GameCommon.StringToList_comma(config.effect_value)[cardLv == 0 ? 1 : cardLv]) / (config.effect_type == (int)CardBuff.SkillExpTime || config.effect_type == (int)CardBuff.SkillSpeedTime ? 1000f : 100f));
            name.text = Localization.Get(config.name.ToString());
            lvLabel.text = cardLv.ToString();
            // A card is at max level when its level reaches the number of entries in
            // chip_levelup_need_num; with three entries, level 3 hides the level number and uses
            // the max badge.
            bool isMaxLv = cardLv >= GameCommon.StringToList_comma(config.chip_levelup_need_num).Count;
            lvLabel.gameObject.SetActiveOptimize(!isMaxLv);
            lvLabel.transform.parent.GetComponent<Image>().sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Card, cardLv == 0 ? "tujiannew_level0" : isMaxLv ? "tujiannew_levelmax" : "tujiannew_level");
            icon.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Card, config.img_name);
            icon.SetNativeSize();
            for (int i = 0; i < config.chip_num; i++)
            {
                Image jigsaw = icon.transform.GetChild(i).GetComponent<Image>();
                jigsaw.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Card, config.img_name + "_" + (i + 1));
                jigsaw.SetNativeSize();
                // Maps piece index 0 to 4 onto the Chip_1 to Chip_5 counts; with no card data the
                // count is 0.
                int haveNum = cardInfo == null ? 0 : i == 0 ? cardInfo.Chip_1 : i == 1 ? cardInfo.Chip_2 : i == 2 ? cardInfo.Chip_3 : i == 3 ?cardInfo.Chip_4: i==4?cardInfo.Chip_5:0;
                bool isDrawnChip = mData.chip == i;
                jigsaw.transform.GetChild(0).GetComponent<Text>().text = string.Empty;
                // A piece other than the drawn one renders normally if the card is collected or
                // its count is above 0. The drawn piece renders normally only with a count above
                // 1, so a drawn piece whose count is 1 stays gray under its flying copy.
                jigsaw.material = ((cardIsCollect || haveNum > 0) && !isDrawnChip || isDrawnChip && haveNum > 1) ? null : m_grayMaterial;
                if (isDrawnChip)
                {
                    // The copy moves from (0,-500) to (500,0) relative to the drawn piece while
                    // scaling from 0.3 to 1 over 0.9 seconds. It then moves onto the piece in 0.07
                    // seconds and shows the count when that is above 1.
                    m_animGo = GameObject.Instantiate(jigsaw.gameObject);
                    m_animGo.GetComponent<Image>().material = null;
                    AnimParent.position = jigsaw.transform.position;
                    m_animGo.transform.SetParent(AnimParent);
                    Vector3 startPos = new Vector3(0, -500, 0);
                    m_animGo.UguiMove(startPos, startPos + new Vector3(500, 500, 0), 0.9f, 0);
                    m_animGo.Scale(Vector3.one * 0.3f, Vector3.one, 0.9f, InterpType.Default, false, RepeatType.Once, -1, 0, (object[] _) =>
                    {
                        m_animGo.UguiMove(null, Vector3.zero, 0.07f, 0, InterpType.Default, false, RepeatType.Once, -1, (object[] __) =>
                        {
                            if (haveNum > 1)
                            {
                                m_animGo.transform.GetChild(0).GetComponent<Text>().text = haveNum.ToString();
                            }
                        });
                    });
                }
            }
            // A fully collected card raises NotifyFlushCardInfo and is tracked under
            // "illustration" with the cumulative time.
            if (cardIsCollect)
            {
                EventMgr.Notify((int)EventEnum.NotifyFlushCardInfo);
                MagicTavernHelper.Track("illustration", UserDataManager.instance.CumulativeTime, cardKey);
                //开始检查动画，等抽到卡动画结束
                Timer.AddTimer(1f, false, 1, "cardIsCollect", (object[] _) => 
                {
                    // One second after opening, the "cardIsCollect" timer shows whichever done
                    // effect exists, hides every piece and the flying copy, and reveals the whole
                    // icon in white.
                    Transform cardFx = go.transform.Find("Fx_lottery_done1");
                    if (cardFx == null)
                    {
                        cardFx = go.transform.Find("Fx_lottery_done2");
                    }
                    cardFx.gameObject.SetActiveOptimize(true);
                    for (int i = 0; i < icon.transform.childCount; i++)
                    {
                        Transform trans = icon.transform.GetChild(i);
                        trans.gameObject.SetActiveOptimize(false);
                    }
                    m_animGo.gameObject.SetActiveOptimize(false);
                    icon.enabled = true;
                    icon.color = Color.white;
                });

            }
        }

        protected override void RegisterUIEvent ()
		{
			base.RegisterUIEvent ();
            // Clicking the background or the card area closes the panel, which lets OnClose
            // continue the draw chain.
            Bg.onClick.AddListener(() =>
            {
                CloseSelf();
            });
            Parent.onClick.AddListener(() =>
            {
                CloseSelf();
            });
		}
		protected override void OnShow()
		{
		}
		protected override void OnHide()
		{
		}
		protected override void OnClose()
        {
            // The flying copy is stopped and the "cardIsCollect" timer removed only when a drawn
            // piece was animated.
            if(m_animGo != null)
            {
                m_animGo.StopAnim();
                Timer.DestroyTimer("cardIsCollect");
            }
            Destroy(m_grayMaterial);
            // After 0.2 seconds, while lottery10 is above 0 it is decremented and the next card
            // key is fetched as two '_'-separated numbers; "1005_2" opens a new panel with cardKey
            // 1005, chip 2 and source 2. Reaching 0 also raises NotifyShowGiftAnim, and that last
            // decrement still opens one more panel.
            Timer.DelayCallBack(0.2f, (object[] _) =>
            {
                if (UserDataManager.instance.lottery10 > 0)
                    {
                        UserDataManager.instance.lottery10--;
                        if (UserDataManager.instance.lottery10 == 0)
                        {
                            EventMgr.Notify<bool>((int)EventEnum.NotifyShowGiftAnim, true);
                        }
                        string key = CardManager.instance.GetCustomerCardWithLottery();
                        string[] keySplitted = key.Split('_');
                        if (keySplitted != null && keySplitted.Length == 2)
                        {
                            int cardKey = int.Parse(keySplitted[0]);
                            int chip = int.Parse(keySplitted[1]);
                            UIGetGiftPanelData giftData = new UIGetGiftPanelData();
                            giftData.cardKey = cardKey;
                            giftData.chip = chip;
                            giftData.source = 2;
                            UIMgr.OpenPanel<UIGetGiftPanel>(UILevel.Forward, giftData);
                        }
                    }
            });
        }
	}
}
