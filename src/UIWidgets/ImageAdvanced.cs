using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Sprites;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace UIWidgets
{
	/// <summary>
	/// Advanced Image component.
	/// </summary>
	[AddComponentMenu("UI/Advanced/Image Advanced", 13)]
	public class ImageAdvanced : Image,
		IPointerDownHandler,
		IPointerUpHandler,
		IPointerEnterHandler,
		IPointerExitHandler
	{
		/// <summary>
		/// Event.
		/// </summary>
		public PointerUnityEvent onPointerDown = new PointerUnityEvent();

		/// <summary>
		/// Occurs when on pointer up.
		/// </summary>
		public PointerUnityEvent onPointerUp = new PointerUnityEvent();

		/// <summary>
		/// Called when mouse enter.
		/// </summary>
		public PointerUnityEvent onPointerEnter = new PointerUnityEvent();

		/// <summary>
		/// Called when mouse exit.
		/// </summary>
		public PointerUnityEvent onPointerExit = new PointerUnityEvent();

		/// <summary>
		/// Called by Unity when a Pointer goes from outside this object to inside this object.
		/// </summary>
		/// <param name="eventData">Current event.</param>
		public virtual void OnPointerEnter(PointerEventData eventData)
		{
		}

		/// <summary>
		/// Called by Unity when a Pointer goes from inside this object to outside this object.
		/// </summary>
		/// <param name="eventData">Current event.</param>
		public virtual void OnPointerExit(PointerEventData eventData)
		{
		}

		/// <summary>
		/// Called by Unity when a touch is pressed down
		/// </summary>
		/// <param name="eventData">Current event.</param>
		public virtual void OnPointerDown(PointerEventData eventData)
		{
		}

		/// <summary>
		/// Called by Unity when a touch is lifted off.
		/// </summary>
		/// <param name="eventData">Current event.</param>
		public virtual void OnPointerUp(PointerEventData eventData)
		{
		}

		/// <summary>
		/// Empty by default, so a subclass that does not override it gets no behaviour from it. The
		/// number in the name does not tie it to any of the pointer interfaces above. None of the
		/// handlers in this class call it, so an override runs only when other code calls it
		/// directly.
		/// </summary>
		public virtual void HandlePointerEvent1(PointerEventData eventData)
		{
		}

		/// <summary>
		/// Same contract as HandlePointerEvent1: an empty virtual hook taking the same event data.
		/// Overriding one numbered hook leaves the others empty.
		/// </summary>
		public virtual void HandlePointerEvent2(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent3(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent4(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent5(PointerEventData eventData)
		{
		}

		/// <summary>
		/// The numbered hooks share one signature, so an override of one can forward to another
		/// without converting the event data.
		/// </summary>
		public virtual void HandlePointerEvent6(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent7(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent8(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent9(PointerEventData eventData)
		{
		}

		/// <summary>
		/// Overrides should not assume the hooks run in numeric order; nothing in this class calls
		/// them in sequence.
		/// </summary>
		public virtual void HandlePointerEvent10(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent11(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent12(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent13(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent14(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent15(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent16(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent17(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent18(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent19(PointerEventData eventData)
		{
		}

		public virtual void HandlePointerEvent20(PointerEventData eventData)
		{
		}

		/// <summary>
		/// The last numbered hook. Like the others, it does nothing unless a subclass overrides it.
		/// </summary>
		public virtual void HandlePointerEvent21(PointerEventData eventData)
		{
		}
	}
}
