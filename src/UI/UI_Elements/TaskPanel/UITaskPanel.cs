/*
 * Lists the player's current tasks as reusable rows under Content, sorted by progress, and lets
 * completed tasks be claimed for coins or gems. OnOpen hides every row, then sorts the keys from
 * TaskManager and skips missing or mission-bound tasks. It hands each remaining task to InitChild,
 * reusing existing rows and cloning the first one when there are more tasks than rows. Claiming a
 * reward ends with a call to Open(). The panel also handles guide step 7.1 by hooking the first
 * row's claim button until it is pressed.
 */
using System.Collections.Generic;
using QFramework;
using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	public partial class UITaskPanel : UIPanel
	{
        bool isGuide = false;

        public const string NAME = "UITaskPanel";

        protected override void ProcessMsg(int eventId, QMsg msg)
        {
        }

        protected override void OnInit(IUIData uiData = null)
        {
            mData = uiData as UITaskPanelData ?? new UITaskPanelData();
            // Registered here and unregistered only in OnClose, so the handler stays subscribed
            // while the panel is hidden.
            EventMgr.Register<string>((int)EventEnum.OnGuideNext, OnGuideNext);
        }

        private void OnGuideNext(string guideKey)
        {
            // Guide steps are ignored unless the guide is switched on.
            if (!UserDataManager.instance.IsOpenGuide)
            {
                return;
            }

            switch (guideKey)
            {
                case "7.1":
                    // Targets row 0, which OnOpen fills with the first listed task.
                    Button button = Content.GetChild(0).Find("BtnGet").GetComponent<Button>();
                    UIGameGuidePanelData uiGameGuidePanelData = new UIGameGuidePanelData();
                    uiGameGuidePanelData.guideKey = 7;
                    uiGameGuidePanelData.isShowNextBtn = false;
                    uiGameGuidePanelData.targetBtn = button.GetComponent<Image>();
                    uiGameGuidePanelData.isShowFrame = false;
                    uiGameGuidePanelData.isSubsequentStep = true;
                    // Added alongside the claim listener that InitChild set, and removed by
                    // Guide7OnClick after the first press. A later InitChild on this row also
                    // clears it through RemoveAllListeners.
                    button.onClick.AddListener(Guide7OnClick);
                    UIMgr.OpenPanel<UIGameGuidePanel>(UILevel.Toast,uiGameGuidePanelData);
                    break;
            }
        }

        private void Guide7OnClick()
        {
            UIMgr.ClosePanel<UIGameGuidePanel>();
            Transform child0 = Content.GetChild(0);
            Button button = child0.Find("BtnGet").GetComponent<Button>();
            button.onClick.RemoveListener(Guide7OnClick);
            isGuide = true;
        }

        protected override void OnOpen(IUIData uiData = null)
        {
            TaskManager.instance.CheckRed();
            // Every row is hidden first so rows left over from a longer earlier list stay hidden.
            // InitChild re-activates only the rows it fills.
            for (int i = Content.childCount - 1; i >= 0; i--)
            {
                Transform child = Content.GetChild(i);
                child.gameObject.SetActiveOptimize(false);
            }

            RectTransform parent = Content;
            // Row 0 serves as the clone template. It is taken after the loop above has hidden it,
            // so clones start inactive until InitChild activates them.
            Transform childTemplate = Content.GetChild(0);

            int childIndex = 0;
            List<string> curTasks = TaskManager.instance.GetCurTasks();
            // Sorts by descending progress ratio, which is the current count divided by
            // execute_value, and puts keys with no TaskTemplate last. For example, 3/5 = 0.6 comes
            // before 1/4 = 0.25.
            curTasks.Sort((a,b) =>
            {
                TaskTemplate tmpA = TaskTemplate.Tem(a);
                TaskTemplate tmpB = TaskTemplate.Tem(b);
                if (tmpA == null || tmpB == null)
                {
                    return tmpA == tmpB ? 0 : tmpA == null ? 1 : -1;
                }
                float progressA = TaskManager.instance.GetNumByCondition(tmpA.execute_condition,tmpA.execute_id) *1f/ tmpA.execute_value;
                float progressB = TaskManager.instance.GetNumByCondition(tmpB.execute_condition,tmpB.execute_id)*1f / tmpB.execute_value;
                var diff=progressA - progressB;
                return diff < 0 ? 1 : diff > 0 ? -1 : 0;
            });
            for (int i = 0; i < curTasks.Count; i++)
            {
                string key = curTasks[i];
                TaskTemplate config = TaskTemplate.Tem(key);
                // Missing templates and tasks with a positive mission_id get no row and do not
                // advance childIndex.
                if (config == null||config.mission_id>0)
                {
                    continue;
                }

                Transform child;
                if (childIndex < parent.childCount)
                {
                    child = parent.GetChild(childIndex);
                }
                else
                {
                    // When rows run out the template is cloned. SetParent keeps the world
                    // transform by default, so the local scale is reset to one.
                    child = GameObject.Instantiate(childTemplate);
                    child.SetParent(parent);
                    child.localScale = Vector3.one;
                }

                InitChild(child, key);
                childIndex++;
            }
            
        }

        /// <summary>
        /// Fills one row from the task's template: the texts, reward icon and colour, progress
        /// slider, and a claim button. The button's look and behaviour depend on whether the
        /// current count has reached execute_value.
        /// </summary>
        private void InitChild(Transform child, string key)
        {
            child.gameObject.SetActiveOptimize(true);
            Text txtName = child.Find("Name").GetComponent<Text>();
            Text txtValue = child.Find("Slider/Num").GetComponent<Text>();
            Button button = child.Find("BtnGet").GetComponent<Button>();
            Text txtBtn = child.Find("BtnGet/Text").GetComponent<Text>();
            Text txtDes = child.Find("Des").GetComponent<Text>();
            Text txtMoney = child.Find("Money").GetComponent<Text>();
            Image img = child.Find("Money/MoneyIcon").GetComponent<Image>();
            Slider slider = child.Find("Slider").GetComponent<Slider>();

            TaskTemplate config = TaskTemplate.Tem(key);
            // Returns after the row was activated but before any text is set, so the row keeps
            // whatever it showed before.
            if (config == null)
            {
                return;
            }

            txtName.text = Localization.Get(config.task_name.ToString());
            // When isFormat is set, the localized guide text is used as a format string with
            // execute_value as argument 0.
            txtDes.text = config.isFormat
                ? string.Format(Localization.Get(config.task_guide.ToString()), config.execute_value)
                : Localization.Get(config.task_guide.ToString());
            txtMoney.text = UnitConversion.StringDisplay(config.value);
            // Reward 3 gets a magenta amount text and every other reward type a green one.
            if(config.reward==3)
            { 
                txtMoney.color = new Color(247 / 255f, 9 / 255f, 242 / 255f);
            }
            else
            {
                txtMoney.color = new Color(87 / 255f, 218 / 255f, 65 / 255f);
            }

            // Only reward 2 shows the money icon, and every other value shows the diamond icon.
            // The claim branch below likewise treats every value except 2 as gems.
            img.sprite = config.reward == 2
                ? UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "money")
                : UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "diamond");
            img.SetNativeSize();
            int cur = TaskManager.instance.GetNumByCondition(config.execute_condition, config.execute_id);
            bool isComplete = cur >= config.execute_value;
            button.GetComponent<Image>().sprite = isComplete
                ? UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "button1")
                : UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "button3");
            Transform fxbtn = button.transform.Find("RawImage_mask_button1");
            fxbtn.gameObject.SetActiveOptimize(isComplete);
            // Clears listeners left from an earlier fill of this reused row, so a press claims
            // only the task shown now.
            button.onClick.RemoveAllListeners();
            button.onClick.AddListener(() =>
            {
                // isComplete is captured when the row is filled, so an incomplete task's button
                // does nothing until the row is filled again.
                if (isComplete)
                {
                    TaskManager.instance.TaskGetReward(key);
                    if (config.reward == 2)
                    {
                        EventMgr.Notify((int)EventEnum.OpenPanel, (int)Panel.RewardsTip, 0);
                        CoinManager.instance.AddCoin(config.value);
                    }
                    else
                    {
                        // Gem rewards parse config.value as an integer, while coin rewards pass it
                        // to AddCoin unparsed.
                        UserDataManager.instance.Gem += int.Parse(config.value);
                        MagicTavernHelper.Track("getDiamond",config.value, 2,UserDataManager.instance.Gem,key);
                    }

                    Open();
                }
            });
            txtBtn.color = isComplete ? Color.white : new Color(126 / 255f, 133 / 255f, 151 / 255f);
                
            txtValue.text = $"{cur}/{config.execute_value}";
            // The ratio is not clamped here. For example, 7 of 5 gives 1.4, which the Slider
            // limits to its maximum.
            slider.value = cur * 1.0f / config.execute_value;
        }

        protected override void RegisterUIEvent()
        {
            base.RegisterUIEvent();
            BtnClose.onClick.AddListener(()=>CloseSelf());
        }

        protected override void OnShow()
        {
        }

        protected override void OnHide()
        {
            // CheckRed runs on open, hide and close, so it reflects claims made while the panel
            // was shown.
            TaskManager.instance.CheckRed();
        }

        protected override void OnClose()
        {
            TaskManager.instance.CheckRed();
            EventMgr.Unregister<string>((int)EventEnum.OnGuideNext, OnGuideNext);
        }
    }
}
