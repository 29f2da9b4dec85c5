/*
 * Data type for the main panel; it declares no fields of its own.
 */
using QFramework;
using UnityEngine;
using UnityEngine.UI;

namespace QFramework
{
	public class UIMainPanelData : UIPanelData
	{
	}
}
