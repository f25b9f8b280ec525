/*
 * Holds per-controller transform offsets as a plain serializable data class. It has no methods, so
 * these values take effect only where other code reads them.
 */
namespace VRTK
{
    using UnityEngine;

    /// <summary>
    /// Serializable lets Unity store these fields inside any component holding an instance, so they
    /// persist and show in the inspector.
    /// </summary>
    [System.Serializable]
    public class VRTK_SDKTransformModifiers
    {
        [Header("Basic Settings"), Tooltip("The check to also incorporate the SDK Setup Actual Boundaries being attached to specific transform elements. This will only need to be ticked if using an alternate setup for the Boundaries Reference.")]
        public VRTK_SDKSetup loadedSDKSetup;
        [Tooltip("The specific controller type to apply the modifier to. If this is set with any prefab other than the controller type, the transform settings will be ignored.")]
        public SDK_BaseController.ControllerType controllerType = SDK_BaseController.ControllerType.Both_Controllers;

        /// <summary>
        /// Zero position and rotation with unit scale give an identity transform, leaving the
        /// prefab unchanged until edited.
        /// </summary>
        [Header("Hand Settings"), Tooltip("The local position of the hand controller prefab. If this is changed at any time, the Hand Controller will update to the new position.")]
        public Vector3 position = new Vector3(0f, 0f, 0f);
        [Tooltip("The local rotation of the hand controller prefab. If this is changed at any time, the Hand Controller will update to the new rotation.")]
        public Vector3 rotation = new Vector3(0f, 0f, 0f);
        [Tooltip("The local scale of the hand controller prefab. If this is changed at any time, the Hand Controller will update to the new scale.")]
        public Vector3 scale = new Vector3(1f, 1f, 1f);
    }
}
