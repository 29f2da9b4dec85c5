/*
 * Empty UIPanelData subclass that carries no fields of its own.
 */
using Starry;
using UnityEngine;
using UnityEngine.UI;
namespace QFramework
{
	public class UIGrowUpPanelData : UIPanelData
	{
	}
}
