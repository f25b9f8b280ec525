/*
 * A Unity component with no logic of its own; it only holds references, settable in the inspector,
 * to a status text, status icon, button and user list.
 */
using UnityEngine;
using UnityEngine.UI;

namespace VRC.UI;

public class VRCUiCurrentStatus : MonoBehaviour
{
    // Fields
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x18")]
    public Text statusText;
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x20")]
    public global::UiStatusIcon statusIcon;
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x28")]
    public Button myStatusButton;
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x30")]
    public global::UiUserList refreshOnChange;
}
