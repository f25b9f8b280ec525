// Stand-in for TextMeshPro (TMPro): the UI text components.
namespace TMPro
{
	public partial class TMP_Text : UnityEngine.UI.MaskableGraphic { }

	public partial class TextMeshProUGUI : TMP_Text { }
}
