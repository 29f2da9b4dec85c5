using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 新手引导的遮罩：在目标处挖出镂空，只露出要点的按钮
/// </summary>
public class RectGuideCtrl : MonoBehaviour
{
	/// <summary>
	/// 镂空对准的目标
	/// </summary>
	public Image Target { get; set; }

	/// <summary>
	/// 镂空的中心
	/// </summary>
	public Vector3 Center { get; private set; }

	/// <summary>
	/// 把镂空移到目标处
	/// </summary>
	public void Play()
	{
		Center = Target.transform.position;
	}
}
