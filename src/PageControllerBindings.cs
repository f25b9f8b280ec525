/*
 * Component holding references to the settings page's per-button binding controls and its
 * quick-menu hold and lighter-grip toggles.
 */
using UnityEngine;
using UnityEngine.UI;

public class PageControllerBindings : MonoBehaviour {

	public ButtonControllerBindings LeftAButton;

	public ButtonControllerBindings RightAButton;

	public ButtonControllerBindings LeftStickClickButton;

	public ButtonControllerBindings RightStickClickButton;

	public Toggle HoldQuickMenuToggle;

	public Toggle UseLighterGripToggle;

}
