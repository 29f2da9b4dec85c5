/*
 * Lets the player hire the manager or raise its level by spending gems, showing the cost, the
 * current level and the offline time. The cost and max-level checks are computed from templates on
 * each read. FlushBtn caches whether the player can afford the purchase, and the Buy handler acts
 * on that cached value.
 */
using Starry;
using UnityEngine;
using UnityEngine.UI;
namespace QFramework
{
	public class UIGetManagerData : UIPanelData
	{
	}
	public partial class UIGetManager : UIPanel
	{
        private bool isEnoughToBuy = false;
        /// <summary>
        /// Unhired, the cost comes from level template "0"; hired below max, it comes from the next
        /// level's template, so level 2 reads "3"; at max it is 0.
        /// </summary>
        private float needGem 
        {
            get
            {
                return  UserDataManager.instance.IsHireManager ? UserDataManager.instance.HireManagerLv >= maxLevel ? 0 : SecretaryLevelTemplate.Tem((UserDataManager.instance.HireManagerLv + 1).ToString()).carriernum_gem : SecretaryLevelTemplate.Tem("0").carriernum_gem;
            } 
        }
        private float maxLevel 
        {
            get
            {
                return GlobalTemplate.Tem("upgrade_max_level").goobal_num;
            }
        }

        private bool isMaxLv => UserDataManager.instance.HireManagerLv >= maxLevel;

        protected override void OnInit(IUIData uiData)
        {
			mData = uiData as UIGetManagerData ?? new UIGetManagerData();
        }

        void FlushBtn()
        {
            // Cached for the Buy handler, which does not recheck the gem balance itself.
            isEnoughToBuy = UserDataManager.instance.Gem >= needGem;
            BtnBuy.GetComponent<Image>().sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, isEnoughToBuy && !isMaxLv ? "button_yellow" : "button_yellowhui");

            TextLv.text = UserDataManager.instance.HireManagerLv > 0 ? $"LV.{UserDataManager.instance.HireManagerLv}" : string.Empty;

            // Offline minutes are split into hours and minutes, so 135 gives 2 and 15.
            TextTime.text = string.Format(Localization.Get("1137"), (int)(UserDataManager.instance.OffLineTimeMins / 60), (UserDataManager.instance.OffLineTimeMins % 60));
        }
        protected override void OnOpen(IUIData uiData)
        {
            TextNeedGem.text = isMaxLv ? "MAX" : needGem.ToString();
            BtnBuy.gameObject.SetActive(true);
            BtnBuy.transform.Find("Text").GetComponent<LocalizationText>().text = Localization.Get(UserDataManager.instance.IsHireManager ?"1105":"1133");
            FlushBtn();
        }

        protected override void RegisterUIEvent ()
		{
			base.RegisterUIEvent ();
            BtnBuy.onClick.AddListener(() =>
            {
                // On purchase the cost, truncated to int, is deducted, the manager is marked hired
                // and its level is raised by one before Open() is called again.
                if (isEnoughToBuy && !isMaxLv)
                {
                    Common.PlaySoundEffect("Common:sound_cultivate");
                    UserDataManager.instance.Gem = UserDataManager.instance.Gem - (int)needGem;
                    MagicTavernHelper.Track("useDiamond", needGem, 1, UserDataManager.instance.CumulativeTime);
                    UserDataManager.instance.IsHireManager = true;
                    UserDataManager.instance.HireManagerLv++;
                    Open();
                }
            });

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
	}
}
