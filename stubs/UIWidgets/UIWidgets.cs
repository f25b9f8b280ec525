// Stand-in for the UIWidgets asset: the classes that the project's widget scripts name or derive from.
using UnityEngine;

namespace UIWidgets
{
	public partial class ListViewItem : MonoBehaviour { }

	public partial class RangeSlider : MonoBehaviour { }

	public partial class RangeSliderHandle : MonoBehaviour { }

	public partial class PointerUnityEvent { }
}
