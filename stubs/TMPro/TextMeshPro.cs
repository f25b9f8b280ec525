// Stand-in for TextMeshPro (TMPro): the UI text component.
namespace TMPro
{
	public partial class TextMeshProUGUI : UnityEngine.UI.MaskableGraphic { }
}
