/*
 * Declares an empty data class derived from UIPanelData, with no members.
 */
namespace QFramework
{
	public class UIHudPanelData : UIPanelData
	{
	}
}
