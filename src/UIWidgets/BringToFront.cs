using UnityEngine;
using UnityEngine.EventSystems;

namespace UIWidgets
{
	/// <summary>
	/// Bring GameObject to front when pointer down on it.
	/// </summary>
	public class BringToFront : MonoBehaviour, IPointerDownHandler
	{
		/// <summary>
		/// If true, parents also be brought to front.
		/// </summary>
		[SerializeField]
		public bool WithParents;

		/// <summary>
		/// Called when pointer down on GameObject.
		/// </summary>
		/// <param name="eventData">Event data.</param>
		public void OnPointerDown(PointerEventData eventData)
		{
		}
	}
}
