// Stand-in for the Unity engine's UI controls, canvases, layout components and pointer events: the
// types that the project's scripts name; a pointer event is a call to the handler; nothing is drawn.
namespace UnityEngine
{
	public partial class CanvasRenderer : Component { }

	public partial class Canvas : Behaviour { }
}

namespace UnityEngine.EventSystems
{
	public partial class PointerEventData { }

	public partial interface IPointerClickHandler { }

	public partial interface IPointerDownHandler { }

	public partial interface IPointerUpHandler { }

	public partial interface IPointerEnterHandler { }

	public partial interface IPointerExitHandler { }
}

namespace UnityEngine.UI
{
	public partial class Selectable : EventSystems.UIBehaviour { }

	public partial class InputField : Selectable { }

	public partial class Button : Selectable { }

	public partial class Toggle : Selectable { }

	public partial class LayoutElement : EventSystems.UIBehaviour { }

	public partial class GridLayoutGroup : EventSystems.UIBehaviour { }
}
