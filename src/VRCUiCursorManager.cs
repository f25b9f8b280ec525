/*
 * Declares a Unity component holding references to five cursors, two hidden layer masks and
 * private per-hand, mode and visibility state, exposed through a static API keyed by cursor mode
 * and hand. As written, every getter returns null or its type's default value, and every setter,
 * listener method and per-frame hook has an empty body. The methods read and write none of the
 * fields, and no call order is required between them.
 */
using System;
using UnityEngine;
using VRC.SDKBase;
using VRC_Pickup = VRCSDK2.VRC_Pickup;
using System.Collections.Generic;

/// <summary>
/// Unity runs Start once before this component's first frame and LateUpdate each frame after all
/// Update calls; both bodies here are empty.
/// </summary>
public class VRCUiCursorManager : MonoBehaviour
{
    public VRCUiCursor mouseCursor;

    public VRCUiCursor gazeCursor;

    public VRCUiCursor handLeftCursor;

    public VRCUiCursor handRightCursor;

    public VRCUiCursor navigationCursor;

    /// <summary>
    /// HideInInspector only hides this public mask in the Inspector; it stays public and is still
    /// serialized.
    /// </summary>
    [HideInInspector]
    public LayerMask uiInteractiveLayers;

    [HideInInspector]
    public LayerMask worldInteractiveLayers;

    private bool cursorVisible;

    private VRCUiCursorManager.CursorMode currentMode;

    private bool modeLocked;

    private UiCursorRaycaster mouseRaycaster;

    private UiCursorRaycaster gazeRaycaster;

    private UiCursorRaycaster leftHandRaycaster;

    private UiCursorRaycaster rightHandRaycaster;

    private bool uiInteractionEnabled;

    private bool worldInteractionEnabled;

    private VRCUiCursor.CursorHandedness activeHand;

    private VRCUiCursor.CursorHandedness lastActiveHand;

    private VRCUiCursor.CursorState leftHandState;

    private VRCUiCursor.CursorState rightHandState;

    private bool cursorsHidden;

    /// <summary>
    /// GetInstance and GetOrCreateInstance both return null and do not read this field.
    /// </summary>
    private static VRCUiCursorManager instance;

    /// <summary>
    /// The static constructor runs once, before the first static member is used, and its empty body
    /// has no side effects.
    /// </summary>
    static VRCUiCursorManager()
    {
    }

    public static void SetCursorsVisible(bool visible)
    {
    }

    public static void SetCursorMode(VRCUiCursorManager.CursorMode mode)
    {
    }

    private void UpdateCursors()
    {
    }

    public static void EnableHandCursor(VRCUiCursor.CursorHandedness hand)
    {
    }

    public static VRCUiCursorManager GetInstance()
    {
        // Callers always get null here, so they must check for it before using the result.
        return null;
    }

    private void InitializeCursors()
    {
    }

    public void AddCursorModeListener(Action listener)
    {
    }

    private void Start()
    {
    }

    public void RemoveCursorModeListener(Action listener)
    {
    }

    /// <summary>
    /// Returns null for either hand value.
    /// </summary>
    public static VRC_Pickup GetHeldPickup(VRCUiCursor.CursorHandedness hand)
    {
        return null;
    }

    /// <summary>
    /// Returns null, not an empty list, so iterating the result without a null check throws a
    /// NullReferenceException.
    /// </summary>
    public static List<VRC_Interactable> GetHoveredInteractables(VRCUiCursor.CursorHandedness hand)
    {
        return null;
    }

    public static void ResetCursors()
    {
    }

    public static void SetUiInteractionEnabled(bool enabled)
    {
    }

    public static VRC_Pickup GetHoveredPickup(VRCUiCursor.CursorHandedness hand)
    {
        return null;
    }

    private void LateUpdate()
    {
    }

    private void UpdateCursorVisibility()
    {
    }

    public static void SetInteractionEnabled(bool uiEnabled, bool worldEnabled)
    {
    }

    public static VRCUiCursor GetActiveCursor()
    {
        return null;
    }

    public static VRCUiCursorManager.CursorMode GetCursorMode()
    {
        // default(CursorMode) is 0, which is the first member, None.
        return default(VRCUiCursorManager.CursorMode);
    }

    public static void DisableHandCursor(VRCUiCursor.CursorHandedness hand)
    {
    }

    public static LayerMask GetUiInteractiveLayers()
    {
        // default(LayerMask) has value 0, so a physics raycast using this mask hits no layer.
        return default(LayerMask);
    }

    public void AddCursorSettingsListener(Action listener)
    {
    }

    public static bool IsUiInteractionEnabled()
    {
        // default(bool) is false, so UI interaction reads as disabled.
        return default(bool);
    }

    /// <summary>
    /// AddCursorModeListener and RemoveCursorModeListener have empty bodies and never add to or
    /// remove from this event.
    /// </summary>
    public event Action CursorModeChanged;

    public void RemoveCursorSettingsListener(Action listener)
    {
    }

    public static void SetHandCursorsEnabled(bool leftEnabled, bool rightEnabled)
    {
    }

    private void RefreshLayers()
    {
    }

    public static void HideAllCursors()
    {
    }

    public static VRCUiCursorManager GetOrCreateInstance()
    {
        return null;
    }

    public static void SetActiveHand(VRCUiCursor.CursorHandedness hand)
    {
    }

    public static LayerMask GetWorldInteractiveLayers()
    {
        return default(LayerMask);
    }

    public event Action CursorSettingsChanged;

    public static bool IsWorldInteractionEnabled()
    {
        // Returns false.
        return default(bool);
    }

    public static void ToggleHandCursor(VRCUiCursor.CursorHandedness hand)
    {
    }

    public static VRCUiCursor GetMouseCursor()
    {
        return null;
    }

    public static void ForceCursorMode(VRCUiCursorManager.CursorMode mode)
    {
    }

    public static void SetCursorsLocked(bool locked)
    {
    }

    public static VRCUiCursorManager.CursorMode GetDefaultCursorMode()
    {
        return default(VRCUiCursorManager.CursorMode);
    }

    public static VRCUiCursor GetGazeCursor()
    {
        return null;
    }

    private void UpdateHandCursors()
    {
    }

    public static void SetHandInteraction(bool uiEnabled, bool worldEnabled)
    {
    }

    public static bool AreCursorsVisible()
    {
        return default(bool);
    }

    public static void RestoreCursorMode(VRCUiCursorManager.CursorMode mode)
    {
    }

    public static List<VRC_Interactable> GetSelectedInteractables(VRCUiCursor.CursorHandedness hand)
    {
        return null;
    }

    public static VRCPlayer GetLocalPlayer()
    {
        return null;
    }

    public static VRCUiCursorManager.CursorMode GetPreviousCursorMode()
    {
        // Returns None (0).
        return default(VRCUiCursorManager.CursorMode);
    }

    public static LayerMask GetCombinedInteractiveLayers()
    {
        // Returns a mask of value 0, whatever uiInteractiveLayers and worldInteractiveLayers hold.
        return default(LayerMask);
    }

    /// <summary>
    /// Members have the implicit values None = 0, Mouse = 1, Gaze = 2 and Hands = 3, and None is
    /// what default(CursorMode) gives.
    /// </summary>
    public enum CursorMode
    {
        None,
        Mouse,
        Gaze,
        Hands
    }
}
