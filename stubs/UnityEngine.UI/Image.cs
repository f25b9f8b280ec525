// Stand-in for the Unity engine's UI Image: a graphic that keeps its values; nothing is drawn.
namespace UnityEngine.UI
{
	public partial class Image : MaskableGraphic { }
}
