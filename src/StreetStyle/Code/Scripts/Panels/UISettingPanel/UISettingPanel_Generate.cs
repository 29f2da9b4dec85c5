namespace QFramework
{
	// Generate Id:16189db0-c796-452d-9973-3ddbb0006bc0
	public class UISettingPanelData : UIPanelData
	{
	}
}
