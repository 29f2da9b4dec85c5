/*
 * Shows floating HUD widgets over world objects: progress schedules copied from Hud_schedule and
 * gain numbers copied from Hud_number. Event handlers registered in RegisterUIEvent and removed in
 * OnClose drive the panel. Each widget is reused from its parent's first child when that child is
 * inactive, and is placed over its target on screen. Schedules for HudScheduleTrs are tracked so
 * that one clear event can end them together.
 */
using System.Collections.Generic;
using QFramework;
using UnityEngine;
using UnityEngine.UI;

namespace QFramework {
    // Generate Id:10597407-947d-4b7f-9466-6c34aeafe3a9
    public class UIHudPanel : UIPanel
    {

        public const string NAME = "UIHudPanel";
        [SerializeField] public Text Hud_number;
        [SerializeField] public RectTransform ParentNumber;
        [SerializeField] public Image Hud_schedule;
        [SerializeField] public RectTransform Parent;
        [SerializeField] public RectTransform Parent_pig;

        private UIHudPanelData mPrivateData;

        /// <summary>
        /// Holds schedules for HudScheduleTrs only; the Contains check prevents duplicates, and
        /// entries are never removed.
        /// </summary>
        List<HudSchedule> machineHuds = new List<HudSchedule>();

        protected override void ProcessMsg(int eventId, QMsg msg)
        {
        }

        protected override void OnInit(IUIData uiData) { mData = uiData as UIHudPanelData ?? new UIHudPanelData();}

        protected override void OnOpen(IUIData uiData) { }

        protected override void RegisterUIEvent() {
            base.RegisterUIEvent();
            // Each handler registered here is unregistered in OnClose with the same event id and
            // signature.
            EventMgr.Register<Transform, float>((int)EventEnum.OnShowHudScheduleHandler,ShowHudSchedule);
            EventMgr.Register<Transform, int>((int)EventEnum.OnShowHudNumberHandler,ShowHudNumber);
            EventMgr.Register((int)EventEnum.OnClearMachineHudHandler,OnClearMachineHud);
        }

        void OnClearMachineHud() {
            // Ends each tracked schedule but keeps it in the list for later reuse.
            machineHuds.ForEach( child => child.End());
        }
        
        void ShowHudSchedule(Transform trs,float time) {
            GameObject go = null;
            // A target named HudScheduleTrs uses Parent; a target with any other name uses
            // Parent_pig.
            RectTransform parent = trs.name == "HudScheduleTrs" ? Parent : Parent_pig;
            // Only child 0 is checked: if it is inactive it is reused, otherwise a new copy is
            // instantiated.
            if (parent.childCount > 0 && !parent.GetChild(0).gameObject.activeSelf) {
                go = parent.GetChild(0).gameObject;
                go.gameObject.SetActiveOptimize(true);
            } else {
                go = Instantiate(Hud_schedule.gameObject);
                go.transform.SetParent(parent);
            }
            // Moving the widget to the last sibling draws it on top and leaves the oldest widget
            // at index 0 for the next reuse check.
            go.transform.SetSiblingIndex(parent.childCount-1);
            
            if (go != null) {
                go.SetActiveOptimize(true);
                go.transform.SetParent(parent);
                // Projects the target through the main camera into screen space, then back through
                // the UI camera, so the widget appears over the target.
                go.transform.position =UIMgr.Camera.ScreenToWorldPoint(Camera.main.WorldToScreenPoint(trs.position)) ;
                go.transform.localScale =Vector3.one*0.8f ;
                HudSchedule hudSchedule = go.GetComponent<HudSchedule>();
                if (hudSchedule != null) {
                    //设置参数
                    hudSchedule.Begin(time,trs);
                }
                if (trs.name == "HudScheduleTrs" && !machineHuds.Contains(hudSchedule)) {
                    machineHuds.Add(hudSchedule);
                }
            }
        }
        void ShowHudNumber(Transform trs,int addGain) {
            GameObject go = null;
            // Targets not named HudScheduleTrs get a one-unit upward offset, so a target at
            // (2,0,5) is projected from (2,1,5); HudNumber.Init receives the same offset.
            Vector3 pos = new Vector3(0, trs.name == "HudScheduleTrs" ? 0 : 1, 0);
            RectTransform parent = ParentNumber;
            if (parent.childCount > 0 && !parent.GetChild(0).gameObject.activeSelf) {
                go = parent.GetChild(0).gameObject;
                go.gameObject.SetActiveOptimize(true);
            } else {
                go = Instantiate(Hud_number.gameObject);
                go.transform.SetParent(parent);
            }
            go.transform.SetSiblingIndex(parent.childCount-1);
            
            if (go != null) {
                go.SetActiveOptimize(true);
                go.transform.SetParent(parent);
                go.transform.position =UIMgr.Camera.ScreenToWorldPoint(Camera.main.WorldToScreenPoint(trs.position+pos)) ;
                go.transform.localScale =Vector3.one*1f ;
                // Shows a plus sign before addGain as formatted by UnitConversion.StringDisplay.
                go.GetComponent<Text>().text = "+"+UnitConversion.StringDisplay(addGain.ToString());
                HudNumber hudNumber = go.GetComponent<HudNumber>();
                if (hudNumber != null) {
                    //设置参数
                    hudNumber.Init(trs,pos);
                }
            }
        }

        protected override void OnShow() { }

        protected override void OnHide() { }

        protected override void OnClose() {
            EventMgr.Unregister<Transform, float>((int)EventEnum.OnShowHudScheduleHandler,ShowHudSchedule);
            EventMgr.Unregister<Transform, int>((int)EventEnum.OnShowHudNumberHandler,ShowHudNumber);
            EventMgr.Unregister((int)EventEnum.OnClearMachineHudHandler,OnClearMachineHud);
        }

        private void Update()
        {
         
        }

        #region 泛型工具

        public UIHudPanelData mData {
            get {
                // Lazy creation means mData never reads as null, even after ClearUIComponents.
                return mPrivateData ?? (mPrivateData = new UIHudPanelData()); //若为null，则进行后面的赋值
            }
            set {
                mUIData    = value;
                mPrivateData = value;
            }
        }

        #endregion
        
        protected override void ClearUIComponents() {
            Hud_number = null;
            ParentNumber = null;
            Hud_schedule = null;
            Parent = null;
            Parent_pig = null;
            // Setting mData to null clears both mUIData and mPrivateData.
            mData = null;
        }
    }
}
