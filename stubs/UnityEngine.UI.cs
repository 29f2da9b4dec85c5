// Stand-in for Unity's UI package (UnityEngine.UI): graphics, images, texts, buttons and sliders as plain state, with no drawing.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
	public class Graphic : MonoBehaviour
	{
		Color mColor = Color.white;

		public virtual Color color { get { return mColor; } set { mColor = value; } }
		public virtual Material material { get; set; }

		/// <summary>
		/// This does nothing here; in Unity it resizes the RectTransform to the graphic's native
		/// size, such as the sprite's pixel size.
		/// </summary>
		public virtual void SetNativeSize()
		{
		}
	}

	public class MaskableGraphic : Graphic
	{
	}

	public class Image : MaskableGraphic
	{
		float mFillAmount = 1f;

		public Sprite sprite { get; set; }
		public float fillAmount { get { return mFillAmount; } set { mFillAmount = Math.Clamp(value, 0f, 1f); } }
	}

	public class RawImage : MaskableGraphic
	{
	}

	public class Text : MaskableGraphic
	{
		string mText = "";

		public virtual string text { get { return mText; } set { mText = value; } }
	}

	public class Selectable : MonoBehaviour
	{
		public Animator animator => GetComponent<Animator>();
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent
		{
		}

		ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

		public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value ?? new ButtonClickedEvent(); } }
	}

	public class Slider : Selectable
	{
		float mValue;

		public virtual float value { get { return mValue; } set { mValue = Math.Clamp(value, 0f, 1f); } }
	}
}
