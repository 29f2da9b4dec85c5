/*
 * Shows a map of three street missions under Group. Existing children are reused, and the first
 * child is cloned when there are too few. Each entry is filled from its mission template and the
 * user's saved progress: lock state, the current-mission marker, stored clear statistics and the
 * unlock button. When the current mission is complete, clicking the next entry's button records a
 * MissionClearData for the mission being left. It then advances CurMissionId, sends
 * MissionTaskFinishChange and closes the panel.
 */
using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	public class UIMapPanel : UIPanel
	{
        public const string NAME = "UIMapPanel";

        [SerializeField] Texture2D texture;

        [SerializeField] public RawImage Mask;
        [SerializeField] public Button BtnClose;
        [SerializeField] public RectTransform Group;
        [SerializeField] public Text textCurNeedLv;
        [SerializeField] public Text textCurNeedCoin;

        private UIMapPanelData mPrivateData;

		protected override void ProcessMsg (int eventId, QMsg msg)
		{
		}

		protected override void OnInit(IUIData uiData)
		{
			mData = uiData as UIMapPanelData ?? new UIMapPanelData();
		}

		protected override void OnOpen(IUIData uiData)
		{
            // Group must already hold at least one child, because that child is the template
            // cloned for any missing entries.
            var item = Group.GetChild(0);

            // The loop always builds three entries, which matches the three street sprites
            // assigned in InitChild.
            for (int i = 0; i < 3; i++)
            {
                Transform o;
                if (i < Group.childCount)
                {
                    o = Group.GetChild(i);
                }
                else
                {
                    o = GameObject.Instantiate(item);
                    // SetParent keeps the world transform by default, so the local scale is reset
                    // afterwards to match the template size.
                    o.SetParent(Group);
                    o.localScale = Vector3.one;
                }

                // Mission ids start at 1, and an entry is unlocked when its id is at or below
                // CurMissionId; with CurMissionId 2, missions 1 and 2 are unlocked and 3 is
                // locked.
                InitChild(o, i + 1, i + 1 <= UserDataManager.instance.CurMissionId);
            }
		}

        /// <summary>
        /// Every part of the entry is found by a fixed child path, so the prefab must contain each
        /// named path for the Find and GetComponent chains to succeed.
        /// </summary>
        void InitChild(Transform child, int missionId, bool isUnlock)
        {
            child.GetComponent<RectTransform>().localPosition = new Vector3(0, 0 * (missionId - 1), 0);

            var street = child.Find("IconMask/Icon");
            var name = child.Find("Name").GetComponent<LocalizationText>();
            var des = child.Find("Des").GetComponent<LocalizationText>();
            var limitText = child.Find("BtnOpen/TextNeedCoin").GetComponent<Text>();
            var lockObj = child.Find("Lock");
            var curObj = child.Find("NameBg/Cur");
            var textLv = child.Find("Lock/LevelUnlock").GetComponent<LocalizationText>();

            var missionTemplate = MissionTemplate.Tem(missionId.ToString());
            var needCoin = missionTemplate.golden;
            name.KeyString = missionTemplate.mission_name.ToString();
            des.KeyString = missionTemplate.mission_des.ToString();
            
            // Mission 1 has no predecessor and gets an empty name; mission 3 gets the localized
            // name of mission 2, which is formatted together with the required level into the lock
            // text.
            var preName = missionId > 1
                    ? Localization.Get(MissionTemplate.Tem(missionId - 1).mission_name.ToString())
                    : string.Empty;
            
            textLv.text = string.Format(Localization.Get("5017"), preName, missionTemplate.level.ToString());
            limitText.text = UnitConversion.StringDisplay(needCoin);
            
            // Locked entries show Lock and BtnOpen, and unlocked entries show NameBg and
            // EarningPower. Grade and GradeOk stay hidden unless a clear record matches below.
            lockObj.gameObject.SetActive(!isUnlock);
            child.Find("NameBg").gameObject.SetActive(isUnlock);
            curObj.gameObject.SetActive(missionId == UserDataManager.instance.CurMissionId);
            child.Find("BtnOpen").gameObject.SetActive(!isUnlock);
            child.Find("EarningPower").gameObject.SetActive(isUnlock);
            child.Find("Grade").gameObject.SetActive(false);
            child.Find("GradeOk").gameObject.SetActive(false);

            // Each stored clear record whose id equals this mission fills in the totals; if
            // several records match, the last one written wins.
            UserDataManager.instance.MissionClearDatas.ForEach(item =>
            {
                if (item.id == missionId)
                {
                    child.Find("Grade").gameObject.SetActive(true);
                    child.Find("GradeOk").gameObject.SetActive(true);
                    child.Find("Grade/TextTotalPeople").GetComponent<LocalizationText>().text = string.Format(Localization.Get("1158"),
                        item.allCustomNum);
                    child.Find("Grade/TextTotalIncome").GetComponent<LocalizationText>().text = string.Format(Localization.Get("1159"),
                        UnitConversion.StringDisplay(item.allIncome));
                    child.Find("EarningPower/Num").GetComponent<LocalizationText>().text = string.Format(Localization.Get("1201"),
                        UnitConversion.StringDisplay(item.earningPower));
                }
            });
            // The current mission has no clear record yet, so its earning power shows the live
            // income per second with two decimals, overriding any text set above.
            if (missionId == UserDataManager.instance.CurMissionId)
            {
                child.Find("EarningPower/Num").GetComponent<LocalizationText>().text = string.Format(Localization.Get("1201"),
                    UnitConversion.StringDisplay(CardManager.instance.GetIncomeSec().ToString("#0.00")));
            }

            // Only the entry directly after the current one can be complete, and only when
            // CoinManager reports the current mission finished; with CurMissionId 1, only mission
            // 2 can get the "banner" sprite.
            var isComplete = missionId == UserDataManager.instance.CurMissionId + 1 && CoinManager.instance.CheckIsMissionComplete();
            child.Find("BtnOpen").GetComponent<Image>().sprite =
                isComplete ? UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "banner") : UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "banner_2");

            // Ids outside 1 to 3 keep whatever sprite the prefab already has.
            if (missionId == 1) street.GetComponent<Image>().sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "street1");
            else if (missionId == 2) street.GetComponent<Image>().sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "street2");
            else if (missionId == 3) street.GetComponent<Image>().sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "street3");
            // The click uses isComplete as computed when the panel opened; when it is false, the
            // click does nothing.
            child.Find("BtnOpen").GetComponent<Button>().onClick.AddListener(() =>
            {
                if (isComplete)
                {
                    // The record describes the mission being left, because it takes CurMissionId
                    // before that value is advanced. It also snapshots the total coin, the
                    // departed customer count and the current income rate.
                    var clearData     = new MissionClearData();
                    clearData.id      = UserDataManager.instance.CurMissionId;
                    clearData.allIncome = UserDataManager.instance.TotalCoin.GetValue();
                    clearData.allCustomNum = UserDataManager.instance.GoneCustomerCount;
                    clearData.earningPower = CardManager.instance.GetIncomeSec().ToString("#0.00");
                    UserDataManager.instance.MissionClearDatas.Add(clearData);
                    Debug.Log("打开关卡：" + missionId);
                    MagicTavernHelper.Track("unlockMap", UserDataManager.instance.CumulativeTime, missionId);
                    // CurMissionId changes only after the record is added, and the notification
                    // follows, so listeners see the new mission id.
                    UserDataManager.instance.CurMissionId = missionId;
                    EventMgr.Notify((int)EventEnum.MissionTaskFinishChange);
                    CloseSelf();
                }
            });
        }

        protected override void RegisterUIEvent()
        {
            base.RegisterUIEvent();
            
            BtnClose.onClick.AddListener(() =>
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
		}

        void Update()
        {
        }

        /// <summary>
        /// The getter creates empty data on first access; the setter writes both the base mUIData
        /// and the private field so they stay the same object.
        /// </summary>
        public UIMapPanelData mData
        {
            get
            {
                return mPrivateData ?? (mPrivateData = new UIMapPanelData());
            }
            set
            {
                mUIData = value;
                mPrivateData = value;
            }
        }

        /// <summary>
        /// Drops the serialized UI references and the panel data when the framework clears
        /// components.
        /// </summary>
        protected override void ClearUIComponents()
        {
            Mask = null;
            BtnClose = null;
            Group = null;
            textCurNeedLv = null;
            textCurNeedCoin = null;
            mData = null;
        }
    }
}
