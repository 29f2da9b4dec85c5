namespace QFramework
{
	// Generate Id:d7305e3d-25b5-47c1-8e4a-67fd925f6b9c
	public class UIMapPanelData : UIPanelData
	{
	}
}
