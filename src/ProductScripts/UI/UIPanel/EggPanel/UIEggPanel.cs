/*
 * Plays the egg-machine draw: OnInit restarts the Animator on the object tagged "egg" at its Idle
 * state, and OnOpen plays a sound and starts a timer named eggClose. After 2 seconds the callback
 * closes the panel, draws a card through CardManager's lottery and opens UIGetGiftPanel with the
 * card and chip, passing the caller's source along.
 */
using System;
using UnityEngine;

namespace QFramework
{
    public class UIEggPanelData : UIPanelData
    {
        public int source;
    }

    public partial class UIEggPanel : UIPanel
    {
        public Animator EggAnimator;
        
        public const string NAME = "UIEggPanel";
        protected override void ProcessMsg (int eventId, QMsg msg)
        {
        }

        protected override void OnInit (IUIData uiData)
        {
            mData = uiData as UIEggPanelData ?? new UIEggPanelData ();
            EggAnimator = GameObject.FindWithTag("egg").GetComponent<Animator>();
            EggAnimator.Play("Idle", 0, 0);
        }

        protected override void OnOpen (IUIData uiData)
        {
            Common.PlaySoundEffect("Common:sound_eggmachine");
            Timer.AddTimer(2.0f, false, 1, "eggClose", (object[] objs) =>
            {
                CloseSelf();
                string key = CardManager.instance.GetCustomerCardWithLottery();
                string[] keySplitted = key.Split('_');
                // The lottery key must split on '_' into exactly two parts, both read with
                // int.Parse; any other shape opens no gift panel.
                if (keySplitted != null && keySplitted.Length == 2)
                {
                    int cardkey = int.Parse(keySplitted[0]);
                    int chip = int.Parse(keySplitted[1]);
                    UIGetGiftPanelData config = new UIGetGiftPanelData();
                    config.cardKey = cardkey;
                    config.chip = chip;
                    config.source = mData.source;
                    UIMgr.OpenPanel<UIGetGiftPanel>(UILevel.Forward, config);
                }
                
            });
        }
        protected override void OnShow()
        {
        }
        protected override void OnHide ()
        {
        }
        protected override void OnClose ()
        {
            // Removes the named timer so closing before it fires does not trigger the draw.
            Timer.DestroyTimer("eggClose" , false);
        }
    }
}
