// Stand-in for TextMesh Pro (TMPro): a text component holding its string, with no drawing.
using UnityEngine.UI;

namespace TMPro
{
	public class TextMeshProUGUI : MaskableGraphic
	{
		string mText = "";

		public virtual string text { get { return mText; } set { mText = value; } }
	}
}
