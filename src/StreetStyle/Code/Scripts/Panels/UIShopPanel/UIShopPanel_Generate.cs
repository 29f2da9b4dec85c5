namespace QFramework
{
	// Generate Id:2e53e2cd-8e7d-45d3-9487-c3484ade2cef
	public class UIShopPanelData : UIPanelData
	{
	}
}
