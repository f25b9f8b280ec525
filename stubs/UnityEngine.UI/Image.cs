// Stand-in for the Unity engine's UI Image and event data: a graphic that keeps its values; nothing is drawn.
namespace UnityEngine.UI
{
	public partial class Image : MaskableGraphic { }

	public partial class RawImage : MaskableGraphic
	{
		public Texture texture { get; set; }
	}

	public partial class Slider : Selectable { }
}

namespace UnityEngine.EventSystems
{
	public partial class EventSystem : UIBehaviour { }

	public partial class BaseEventData
	{
		public BaseEventData(EventSystem eventSystem) { }
	}
}
