/*
 * Defines a Unity UI text input component listed in the Add Component menu.
 */
namespace UIWidgets
{
	using UnityEngine;
	using UnityEngine.EventSystems;
	using UnityEngine.UI;

	/// <summary>
	/// The pointer-down handler requirement is met by InputField's inherited OnPointerDown.
	/// </summary>
	[AddComponentMenu("UI/Extensions/Spinner", 99)]
	public class Spinner : InputField, IPointerDownHandler
	{
	}
}
