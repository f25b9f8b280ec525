/*
 * Editor-creatable asset storing one controller binding setup: the action for the left and right
 * joy and A buttons, with long-press and light-grip options.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "WeldaRia/Input Binding Preset")]
public class VRCInputBindingPreset : ScriptableObject {

	public VRCInputBindingController.VRCInputAction joyButtonLeftAction;

	public VRCInputBindingController.VRCInputAction joyButtonRightAction;

	public VRCInputBindingController.VRCInputAction aButtonLeftAction;

	public VRCInputBindingController.VRCInputAction aButtonRightAction;

	public bool useLongPress;

	public bool useLightGrip;

}
