/*
 * Settings panel for sound and music toggles, language switching between Chinese and English, and
 * a privacy policy link. Each audio setting uses a red/green button pair: red is shown while the
 * setting is off, and clicking it turns the setting on. Green does the reverse. The language
 * dropdown labels the current language and offers the other as its single option. Debug cheat
 * buttons are shown only when GameGate.isDebug is set, and every cheat handler checks the flag
 * again before acting.
 */
using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	public class UISettingPanel : UIPanel
	{
        public const string NAME = "UISettingPanel";

        [SerializeField] public RawImage      Mask;
        [SerializeField] public Button        BtnClose;
        [SerializeField] public Button        BtnRedMusic;
        [SerializeField] public Button        BtnGreenMusic;
        [SerializeField] public Button        BtnRedSound;
        [SerializeField] public Button        BtnGreenSound;
        [SerializeField] public Button        DropdownOn;
        [SerializeField] public Text          TextDropdownOn;
        [SerializeField] public Button        BtnDropdown;
        [SerializeField] public RectTransform Debug;
        [SerializeField] public Button        BtnCoin;
        [SerializeField] public Button        BtnGem;
        [SerializeField] public Button        BtnLevel;
        [SerializeField] public Button        BtnClear;
        [SerializeField] public Button        BtnFullLevel;
        [SerializeField] public Button        BtnPrivacyPolicy;

        private UISettingPanelData mPrivateData;

		protected override void ProcessMsg (int eventId, QMsg msg)
		{
		}

		protected override void OnInit(IUIData uiData)
		{
			mData = uiData as UISettingPanelData ?? new UISettingPanelData();
			// The debug group's visibility is decided once at init, not on each open.
			Debug.gameObject.SetActive(GameGate.isDebug);
			// The dropdown option starts collapsed.
			DropdownOn.gameObject.SetActive(false);
		}

		protected override void OnOpen(IUIData uiData)
		{
                        FlushDropdown();
            // Syncs the button pairs with the stored settings each time the panel opens, so
            // changes made elsewhere are reflected.
            BtnRedSound.gameObject.SetActiveOptimize(!Voice.GetVoice());
            BtnGreenSound.gameObject.SetActiveOptimize(Voice.GetVoice());
            BtnRedMusic.gameObject.SetActiveOptimize(!Voice.GetMusic());
            BtnGreenMusic.gameObject.SetActiveOptimize(Voice.GetMusic());
            
            BtnPrivacyPolicy.gameObject.SetActive(true);
		}
		
		/// <summary>
		/// The label shows the current language and the option shows the other one; any language
		/// type other than these two leaves both texts unchanged.
		/// </summary>
		void FlushDropdown()
		{
			switch (Localization.GetCurrentLanguageType())
                        {
                            case Localization.LanguageType.Chinese:
                                BtnDropdown.transform.Find("Label").GetComponent<Text>().text = "简体中文";
                                TextDropdownOn.text = "English";
                                break;
                            case Localization.LanguageType.English:
                                BtnDropdown.transform.Find("Label").GetComponent<Text>().text = "English";
                                TextDropdownOn.text = "简体中文";
                                break;
                        }
		}

        protected override void RegisterUIEvent()
        {
            base.RegisterUIEvent();
            
            BtnDropdown.onClick.AddListener(() =>
            {
                // The dropdown button toggles the option open or closed.
                DropdownOn.gameObject.SetActive(!DropdownOn.gameObject.activeSelf);
            });
            
            // Picking the option collapses it and switches to the other language.
            DropdownOn.onClick.AddListener(() =>
            {
                DropdownOn.gameObject.SetActive(false);
                ChangeLanguage();
            });
            
            BtnClose.onClick.AddListener(() =>
            {
                CloseSelf();
            });
            
            // Clicking red music means music was off, so this turns it on and swaps to the green
            // button.
            BtnRedMusic.onClick.AddListener(() =>
            {
                BtnRedMusic.gameObject.SetActiveOptimize(false);
                BtnGreenMusic.gameObject.SetActiveOptimize(true);
                Voice.SetMusic(true);
            });
            
            BtnGreenMusic.onClick.AddListener(() =>
            {
                BtnRedMusic.gameObject.SetActiveOptimize(true);
                BtnGreenMusic.gameObject.SetActiveOptimize(false);
                Voice.SetMusic(false);
            });
            
            BtnRedSound.onClick.AddListener(() =>
            {
                BtnRedSound.gameObject.SetActiveOptimize(false);
                BtnGreenSound.gameObject.SetActiveOptimize(true);
                Voice.SetVoice(true);
            });
            
            BtnGreenSound.onClick.AddListener(() =>
            {
                BtnRedSound.gameObject.SetActiveOptimize(true);
                BtnGreenSound.gameObject.SetActiveOptimize(false);
                Voice.SetVoice(false);
            });
            
            // The debug cheats return early unless GameGate.isDebug is set, even if the button is
            // somehow reachable.
            BtnCoin.onClick.AddListener(() =>
            {
                if ( !GameGate.isDebug ) return;
                CoinManager.instance.AddCoin(new BigDecimal("10000000000000"), false);
            });
            
            BtnGem.onClick.AddListener(() =>
            {
                if ( !GameGate.isDebug ) return;
                UserDataManager.instance.Gem += 10000;
            });
            
            BtnLevel.onClick.AddListener(() =>
            {
                if ( !GameGate.isDebug ) return;
                UserDataManager.instance.AddExp(1000000);
            });
            
            // Level is set after AddExp, so it overrides whatever level the added experience
            // reached.
            BtnFullLevel.onClick.AddListener(() =>
            {
                if ( !GameGate.isDebug ) return;
                UserDataManager.instance.AddExp(1000000);
                UserDataManager.instance.Level = 59;
            });
            
            BtnClear.onClick.AddListener(() =>
            {
                if ( !GameGate.isDebug ) return;
                UserDataManager.instance.ClearData();
            });
            
            // Opens the privacy policy web page through WJUtils.OpenURL.
            BtnPrivacyPolicy.onClick.AddListener(() =>
            {
                WJUtils.OpenURL("https://www.studio.example/privacy_policy_zh.html", true);
            });
        }
        
        
        /// <summary>
        /// Switches Chinese to "en" and English to "ch". Other language types are left unchanged,
        /// and the dropdown texts are refreshed afterwards either way.
        /// </summary>
        void ChangeLanguage()
        {
            switch (Localization.GetCurrentLanguageType())
            {
                case Localization.LanguageType.Chinese:
                    Localization.SwitchLanguage("en");
                    break;
                case Localization.LanguageType.English:
                    Localization.SwitchLanguage("ch");
                    break;
            }
			
            FlushDropdown();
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

        /// <summary>
        /// The getter creates empty data on first access; the setter keeps the base mUIData and the
        /// private field in step.
        /// </summary>
        public UISettingPanelData mData
        {
            get
            {
                return mPrivateData ?? (mPrivateData = new UISettingPanelData());
            }
            set
            {
                mUIData = value;
                mPrivateData = value;
            }
        }

        /// <summary>
        /// Drops every serialized UI reference and the panel data when the framework clears
        /// components.
        /// </summary>
        protected override void ClearUIComponents()
        {
            Mask = null;
            BtnClose = null;
            BtnRedMusic = null;
            BtnGreenMusic = null;
            BtnRedSound = null;
            BtnGreenSound = null;
            DropdownOn = null;
            TextDropdownOn = null;
            BtnDropdown = null;
            Debug = null;
            BtnCoin = null;
            BtnGem = null;
            BtnLevel = null;
            BtnClear = null;
            BtnFullLevel = null;
            BtnPrivacyPolicy = null;
            mData = null;
        }
	}
}
