/*
 * Builds the shop list, one row per StoreTemplate entry. It reuses the rows already under Content
 * and clones the first row when more are needed. Rows priced in gems open the card panel. The
 * other rows start a real-money purchase and add get_gem gems when payment succeeds.
 */
using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	/// <summary>
	/// 商店：扭蛋机用钻石，钻石包用真钱
	/// </summary>
	public class UIShopPanel : UIPanel
	{
		public const string NAME = "UIShopPanel";
		[SerializeField] public Button BtnClose;
		[SerializeField] public RectTransform Content;

		private UIShopPanelData mPrivateData;

		protected override void OnInit(IUIData uiData)
		{
			mData = uiData as UIShopPanelData ?? new UIShopPanelData();
		}

		protected override void OnOpen(IUIData uiData)
		{
			// The first child serves as the row template, so Content must hold at least one child;
			// extra rows beyond the goods count are left as they are.
			Transform item = Content.GetChild(0);
			var goods = StoreTemplate.Lis();
			for (int i = 0; i < goods.Count; i++)
			{
				Transform child = i < Content.childCount ? Content.GetChild(i) : Instantiate(item.gameObject).transform;
				child.SetParent(Content);
				InitItem(child, goods[i]);
			}
		}

		void InitItem(Transform child, StoreTemplate config)
		{
			bool isGem = config.iap_type == "gem";
			child.Find("Name").GetComponent<Text>().text = isGem ? Localization.Get(config.goods_name) : string.Format(Localization.Get("1153"), config.get_gem);
			child.Find("BtnBuy/Text").GetComponent<Text>().text = isGem ? config.value.ToString() : "$" + config.value_usa;
			Button btnBuy = child.Find("BtnBuy").GetComponent<Button>();
			// Rows are reused on every open, so old handlers are cleared; otherwise each click
			// would run once per past open.
			btnBuy.onClick.RemoveAllListeners();
			btnBuy.onClick.AddListener(() =>
			{
				if (isGem)
				{
					UIMgr.OpenPanel<UIGetCardPanel>();
					return;
				}
				BillingService.Purchase(config.key, paid =>
				{
					if (paid)
					{
						UserDataManager.instance.Gem += config.get_gem;
					}
				});
			});
		}

		protected override void RegisterUIEvent()
		{
			base.RegisterUIEvent();
			BtnClose.onClick.AddListener(() => CloseSelf());
		}

		public UIShopPanelData mData
		{
			get
			{
				// Created lazily, so the getter never returns null, even after ClearUIComponents
				// assigns null.
				return mPrivateData ?? (mPrivateData = new UIShopPanelData());
			}
			set
			{
				mUIData = value;
				mPrivateData = value;
			}
		}

		protected override void ClearUIComponents()
		{
			BtnClose = null;
			Content = null;
			mData = null;
		}
	}
}
