namespace QFramework
{
	// Generate Id:4f26bb8f-b062-4e96-840f-fd4ddf431c81
	public class UIOfflineRewardPanelData : UIPanelData
	{
	}
}
