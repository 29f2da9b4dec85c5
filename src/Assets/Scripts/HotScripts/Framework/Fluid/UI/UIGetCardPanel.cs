/*
 * Runs a card-draw panel where the player spends gems on a single or ten-pull draw, or takes a
 * free single draw while free draws remain; each draw opens the egg panel with source 1 or 2.
 * Prices are read from global templates in OnInit and written onto the buttons in OnOpen. FlushBtn
 * picks button sprites by affordability, and FlushFree swaps the free and paid single buttons and
 * shows the remaining free count. RegisterUIEvent subscribes three event handlers that OnClose
 * removes, and guide step "8.1" adds a click hook that moves the guide on to "9".
 */
using Starry;
using UnityEngine;
using UnityEngine.UI;
namespace QFramework
{
	public class UIGetCardPanelData : UIPanelData
	{
	}
	public partial class UIGetCardPanel : UIPanel
	{
        /// <summary>
        /// Gem price of one draw; compared to the gem count as a float but cast to int when
        /// subtracted.
        /// </summary>
        private float useMoneyOne;
        private float useMoneyTen;
        /// <summary>
        /// Set only when guide step "8.1" runs here; OnClose reads it to continue the guide.
        /// </summary>
        private bool isGuide;

        protected override void OnInit(IUIData uiData)
        {
			mData = uiData as UIGetCardPanelData ?? new UIGetCardPanelData();
            // Prices must load before FlushBtn runs, or it compares gems against zero and shows
            // both buttons as affordable.
            useMoneyOne = GlobalTemplate.Tem("Draw_once").goobal_num;
            useMoneyTen = GlobalTemplate.Tem("Draw_ten_times").goobal_num;
            FlushBtn();
            // OnFlushCardRed also calls FlushFree, so the free button state is settled during
            // init.
            OnFlushCardRed(UserDataManager.instance.IsNewCardForRed);
        }

        protected override void OnOpen(IUIData uiData)
        {
            BtnGetOne.transform.Find("Money").GetComponent<Text>().text = useMoneyOne.ToString();
            BtnGetTen.transform.Find("Money").GetComponent<Text>().text = useMoneyTen.ToString();
            FlushFree();
        }

        private void FlushFree()
        {
            // The free button shows while cumulative draws are below the free allowance, e.g. 0
            // used of 1 shows it.
            if(UserDataManager.instance.CumulativeOpenEggNum < UserDataManager.instance.FreeOpenEggNum)
            {
                BtnGetOneFree.gameObject.SetActiveOptimize(true);
                BtnGetOne.gameObject.SetActiveOptimize(false);
            }
            else
            {
                BtnGetOneFree.gameObject.SetActiveOptimize(false);
                BtnGetOne.gameObject.SetActiveOptimize(true);
            }
            // Remaining free draws, e.g. allowance 3 with 1 used gives "X2".
            Mul.text = $"X{(UserDataManager.instance.FreeOpenEggNum - UserDataManager.instance.CumulativeOpenEggNum)}";
        }
        protected override void RegisterUIEvent ()
		{
			base.RegisterUIEvent ();
            BtnClose.onClick.AddListener(() =>
            {
                CloseSelf();
            });

            // Costs no gems; FlushFree re-reads the counters afterwards to choose which single
            // button is visible.
            BtnGetOneFree.onClick.AddListener(() =>
            {
                UIEggPanelData eggData = new UIEggPanelData();
                eggData.source = 1;
                UIMgr.OpenPanel<UIEggPanel>(UILevel.Forward, eggData);
                UserDataManager.instance.IsGetFirstFreeCard = true;
                FlushFree();
            });
            BtnGetOne.onClick.AddListener(() =>
            {
                // With too few gems the click does nothing; the greyed sprite from FlushBtn is the
                // only cue.
                if (UserDataManager.instance.Gem >= useMoneyOne)
                {
                    UserDataManager.instance.Gem -= (int)useMoneyOne;
                    MagicTavernHelper.Track("useDiamond", useMoneyOne, 2, UserDataManager.instance.CumulativeTime);
                    UIEggPanelData eggData = new UIEggPanelData();
                    eggData.source = 1;
                    UIMgr.OpenPanel<UIEggPanel>(UILevel.Forward,eggData);
                    FlushBtn();
                }
            });
            BtnGetTen.onClick.AddListener(() =>
            {
                if (UserDataManager.instance.Gem >= useMoneyTen)
                {
                    UserDataManager.instance.Gem -= (int)useMoneyTen;
                    MagicTavernHelper.Track("useDiamond", useMoneyTen, 2, UserDataManager.instance.CumulativeTime);
                    UIEggPanelData eggData = new UIEggPanelData();
                    eggData.source = 2;
                    UIMgr.OpenPanel<UIEggPanel>(UILevel.Forward,eggData);
                    UserDataManager.instance.lottery10 = 9;
                    // This panel's own OnShowingTenGift receives this and hides its Offset child
                    // and the top sub panel.
                    EventMgr.Notify<bool>((int)EventEnum.NotifyShowGiftAnim, false);
                    FlushBtn();
                }
            });
            BtnCard.onClick.AddListener(() =>
            {
                UIMgr.OpenPanel<UICardPanel>();
            });
            // Each registration here has a matching Unregister in OnClose; keep them paired so
            // handlers stop once the panel closes.
            EventMgr.Register<bool>((int)EventEnum.FlushCardRed, OnFlushCardRed);
            EventMgr.Register<string>((int)EventEnum.OnGuideNext, OnGuideNext);
            EventMgr.Register<bool>((int)EventEnum.NotifyShowGiftAnim, OnShowingTenGift);
        }

        private void OnShowingTenGift(bool bo)
        {
            transform.Find("Offset").gameObject.SetActive(bo);
            if (bo==false)
            {
                UIMgr.HidePanel<UITopSubPanel>();
            }
            else
            {
                UIMgr.ShowPanel<UITopSubPanel>();
            }
        }
        private void OnGuideNext(string guideKey)
        {
            // Guide keys are ignored unless the guide is enabled.
            if (!UserDataManager.instance.IsOpenGuide) return;
            switch (guideKey)
            {
                case "8.1":
                    UIGameGuidePanelData guideData = new UIGameGuidePanelData();
                    guideData.guideKey = 8;
                    guideData.isShowNextBtn = false;
                    guideData.targetBtn = BtnGetOneFree.GetComponent<Image>();
                    guideData.isShowFrame = false;
                    guideData.isSubsequentStep = true;
                    // Added beside the normal free-draw listener, so the guided click both draws
                    // and advances the guide.
                    BtnGetOneFree.onClick.AddListener(Guide8OnClick);
                    UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast, guideData);
                    isGuide = true;
                    break;
                default:
                    break;
            }
        }

        private void Guide8OnClick()
        {
            UIMgr.ClosePanel<UIGameGuidePanel>();
            // Removes itself so the guide advances only on the first click.
            BtnGetOneFree.onClick.RemoveListener(Guide8OnClick);
            EventMgr.Notify((int)EventEnum.OnGuideNext, "9");
        }

        private void OnFlushCardRed(bool bo)
        {
            BtnCard.transform.Find("Red").gameObject.SetActive(bo);
            FlushFree();
        }

        private void FlushBtn()
        {
            // Short on gems gives the grey "button_yellowhui" sprite, but the button stays
            // clickable.
            BtnGetOne.GetComponent<Image>().sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, UserDataManager.instance.Gem >= useMoneyOne ? "niudan_button1" : "button_yellowhui");
            BtnGetTen.GetComponent<Image>().sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, UserDataManager.instance.Gem >= useMoneyTen ? "niudan_button2" : "button_yellowhui");
        }
		protected override void OnShow()
		{
		}
		protected override void OnHide()
		{
		}
		protected override void OnClose()
        {
            EventMgr.Unregister<bool>((int)EventEnum.FlushCardRed, OnFlushCardRed);
            EventMgr.Unregister<string>((int)EventEnum.OnGuideNext, OnGuideNext);
            EventMgr.Unregister<bool>((int)EventEnum.NotifyShowGiftAnim, OnShowingTenGift);
            if (isGuide)
            {
                // The next guide step, "10", is sent 0.2 seconds after closing rather than at
                // once.
                Timer.DelayCallBack(0.2f, (object[] _) =>
                {
                    EventMgr.Notify((int)EventEnum.OnGuideNext, "10");
                });
                MagicTavernHelper.Track("newGuide", 9, 1);
            }
        }
	}
}
