using UnityEngine;
using UnityEngine.UI;

namespace UIWidgets
{
	/// <summary>
	/// Accordion element.
	/// </summary>
	[AddComponentMenu("UI/UI Widgets/Accordion")]
	public class Accordion : MonoBehaviour
	{
	}
}
