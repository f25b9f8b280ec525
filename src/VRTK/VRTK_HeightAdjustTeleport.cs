using UnityEngine;

namespace VRTK
{
    /// <summary>
    /// Extends the basic teleporter with three Inspector options; the attribute places the
    /// component in Unity's Add Component menu under this path.
    /// </summary>
    [AddComponentMenu("SDK3/Scripts/Teleport/VRTK/SDK3/Scripts/Teleport/Presets/VRTK_HeightAdjustTeleport")]
    public class VRTK_HeightAdjustTeleport : VRTK_BasicTeleport {
        /// <summary>
        /// The header groups the fields that follow in the Inspector.
        /// </summary>
        [Header("World Marker Validity Options")]
        [Tooltip("If this is checked then the destination marker will always try to snap to the the nearest floor object.")]
        public bool snapToNearestFloor;
        /// <summary>
        /// The explicit false matches the C# default for bool.
        /// </summary>
        [Tooltip("If this is checked then any playarea parents Y value will be taken into account when determining the destination marker height.")]
        public bool applyPlayareaParentOffset = false;
        [Tooltip("Provides an alternative custom raycast to further validate a given position.")]
        public VRTK_CustomRaycast customRaycast;
    }
}
