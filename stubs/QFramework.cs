// Stand-in for QFramework's UIKit (QFramework): UIPanel's life cycle and UIMgr, which builds panels from their text layouts (see Layout.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace QFramework
{
	public interface IUIData
	{
	}

	public class UIPanelData : IUIData
	{
	}

	public class QMsg
	{
	}

	public enum UILevel
	{
		AlwayBottom,
		Bg,
		AnimationUnderPage,
		Common,
		AnimationOnPage,
		PopUI,
		Guide,
		Const,
		Toast,
		Forward,
		CanvasPanel,
	}

	public class UIPanel : MonoBehaviour
	{
		protected IUIData mUIData;
		bool inited;

		public UILevel Level { get; internal set; }

		protected virtual void ProcessMsg(int eventId, QMsg msg)
		{
		}

		protected virtual void OnInit(IUIData uiData = null)
		{
		}

		protected virtual void OnOpen(IUIData uiData = null)
		{
		}

		protected virtual void RegisterUIEvent()
		{
		}

		protected virtual void OnShow()
		{
		}

		protected virtual void OnHide()
		{
		}

		protected virtual void OnClose()
		{
		}

		protected virtual void ClearUIComponents()
		{
		}

		public void Init(IUIData uiData = null)
		{
			if (inited)
			{
				return;
			}
			inited = true;
			mUIData = uiData;
			OnInit(uiData);
			RegisterUIEvent();
		}

		public void Open(IUIData uiData = null)
		{
			if (uiData != null)
			{
				mUIData = uiData;
			}
			OnOpen(uiData);
			OnShow();
		}

		public void Show()
		{
			gameObject.SetActive(true);
			OnShow();
		}

		public void Hide()
		{
			gameObject.SetActive(false);
			OnHide();
		}

		public void CloseSelf() => UIMgr.Close(this);

		internal void DoClose()
		{
			OnClose();
			Destroy(gameObject);
		}

		// As QFramework does, the fields are cleared when the panel is destroyed, at the end of the frame.
		void OnDestroy()
		{
			ClearUIComponents();
		}
	}

	public static class UIMgr
	{
		static readonly List<UIPanel> open = new List<UIPanel>();
		static GameObject mRoot;
		static Camera mCamera;

		public static Camera Camera
		{
			get
			{
				if (mCamera == null)
				{
					mCamera = new GameObject("UICamera").AddComponent<Camera>();
				}
				return mCamera;
			}
		}

		public static GameObject Root
		{
			get
			{
				if (mRoot == null)
				{
					mRoot = new GameObject("UIRoot", typeof(RectTransform));
				}
				return mRoot;
			}
		}

		public static IEnumerable<UIPanel> OpenPanels
		{
			get
			{
				open.RemoveAll(p => p == null);
				return open.ToList();
			}
		}

		static UIPanel Find(Type type) => OpenPanels.FirstOrDefault(p => p.GetType() == type);

		public static UIPanel OpenPanel(Type type, UILevel canvasLevel = UILevel.Common, IUIData uiData = null)
		{
			UIPanel panel = Find(type);
			if (panel != null)
			{
				if (!panel.gameObject.activeSelf)
				{
					panel.gameObject.SetActive(true);
				}
				panel.Open(uiData);
				return panel;
			}
			Transform root = Root.transform;
			int index = 0;
			for (int i = 0; i < root.childCount; i++)
			{
				UIPanel other = root.GetChild(i).GetComponent<UIPanel>();
				if (other == null || other.Level <= canvasLevel)
				{
					index = i + 1;
				}
			}
			GameObject go = PanelLayout.Build(type);
			panel = (UIPanel)go.GetComponent(type);
			panel.Level = canvasLevel;
			go.transform.SetParent(root, false);
			go.transform.SetSiblingIndex(index);
			open.Add(panel);
			panel.Init(uiData);
			panel.Open(uiData);
			return panel;
		}

		public static T OpenPanel<T>(UILevel canvasLevel = UILevel.Common, IUIData uiData = null) where T : UIPanel
		{
			return (T)OpenPanel(typeof(T), canvasLevel, uiData);
		}

		public static T GetPanel<T>() where T : UIPanel
		{
			return (T)Find(typeof(T));
		}

		public static void ClosePanel<T>() where T : UIPanel
		{
			GetPanel<T>()?.CloseSelf();
		}

		public static void HidePanel<T>() where T : UIPanel
		{
			GetPanel<T>()?.Hide();
		}

		public static void ShowPanel<T>() where T : UIPanel
		{
			GetPanel<T>()?.Show();
		}

		public static void CloseAllPanel()
		{
			foreach (UIPanel panel in OpenPanels)
			{
				if (panel.Level != UILevel.AlwayBottom && panel.Level != UILevel.Bg)
				{
					panel.CloseSelf();
				}
			}
		}

		internal static void Close(UIPanel panel)
		{
			if (panel == null)
			{
				return;
			}
			open.Remove(panel);
			panel.DoClose();
		}
	}
}
