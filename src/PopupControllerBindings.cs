using System.Runtime.CompilerServices;
using Il2CppDummyDll;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity serializes public fields, so these references and settings come from the popup's saved
/// object, not from code in this class.
/// </summary>
public class PopupControllerBindings : VRCUiPopup
{
	public GameObject _SteamVRSelection;

	/// <summary>
	/// From here on, each Selection GameObject is followed by a Toggle with the same type name;
	/// _SteamVRSelection has no matching Toggle.
	/// </summary>
	public GameObject _typeASelection;

	public Toggle _typeAButton;

	public GameObject _typeBSelection;

	public Toggle _typeBButton;

	public GameObject _typeCSelection;

	public Toggle _typeCButton;

	public GameObject _typeDSelection;

	public Toggle _typeDButton;

	public GameObject _typeSteamVRSelection;

	public Toggle _typeSteamVRButton;

	public GameObject _typeCustomSelection;

	public Toggle _typeCustomButton;

	public PageControllerBindings indexBindingsSteamVR;

	public PageControllerBindings viveBindingsSteamVR;

	public PageControllerBindings oculusBindingsSteamVR;

	public PageControllerBindings oculusBindingsOculus;

	public PageControllerBindings focusWandControllerBindings;

	public PageControllerBindings focusDualControllerBindings;

	public PageControllerBindings windowsMRControllerBindings;

	public PageControllerBindings keyboardBindings;

	/// <summary>
	/// Unless set on the saved object, this flag is false and overrideType is NotAvailable (0).
	/// </summary>
	public bool overrideInputType;

	public BindingsType overrideType;

	public enum BindingsType
	{
		/// <summary>
		/// The explicit numbers matter because Unity stores enum fields by their integer value, so
		/// renumbering members would change what saved objects select.
		/// </summary>
		NotAvailable = 0,
		IndexBindingsSteamVR = 1,
		ViveBindingsSteamVR = 2,
		OculusBindingsSteamVR = 3,
		OculusBindingsOculus = 4,
		KeyboardBindings = 5
	}
}
