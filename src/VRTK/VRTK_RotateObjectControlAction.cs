/*
 * Provides a component, listed under the controller actions menu, that derives from
 * VRTK_BaseObjectControlAction and exposes two inspector-tunable rotation values. As written,
 * every override of the base hooks has an empty body, so calls from the base class leave the
 * controlled object and its transform unchanged. Every virtual float helper returns 0 whatever
 * axis, flag or modifier state it is given. Subclasses can override those helpers and hooks to
 * supply real values.
 */
namespace VRTK
{
    using UnityEngine;

    /// <summary>
    /// Places the component at this path in the Unity Add Component menu.
    /// </summary>
    [AddComponentMenu("VRTK/Scripts/Controller/Actions/VRTK_RotateObjectControlAction")]
    public class VRTK_RotateObjectControlAction : VRTK_BaseObjectControlAction
    {
        /// <summary>
        /// Public field, so Unity serializes it and a value set in the inspector replaces the
        /// default of 200.
        /// </summary>
        [Tooltip("The higher this value is the faster the object will rotate.")]
        public float maximumRotationSpeed = 200f;

        /// <summary>
        /// Serialized the same way, with a default of 100 unless changed in the inspector.
        /// </summary>
        [Tooltip("The higher this value is the faster the object will rotate.")]
        public float rotationMultiplier = 100f;

        /// <summary>
        /// Returns 0 for any axis and either value of isController; being virtual, a subclass can
        /// override it.
        /// </summary>
        protected virtual float GetRawScaleModifier(float axis, bool isController)
        {
            return 0f;
        }

        /// <summary>
        /// Empty body, so a change in bind press state has no effect here.
        /// </summary>
        protected override void OnBindingChanged(GameObject currentGrabbedObject, Transform currentObjectOriginalParent, Vector3 currentObjectOriginalLocalPosition, float currentObjectOriginalDistance, float currentControllerOriginalMaxDistance, bool currentBindPressState, bool previousBindPressState)
        { }

        protected override void OnDropObject(GameObject currentGrabbedObject, Transform currentObjectOriginalParent, Vector3 currentObjectOriginalLocalPosition, float currentObjectOriginalDistance, float currentControllerOriginalMaxDistance, bool currentDropPressState, bool currentUsePressState)
        { }

        /// <summary>
        /// Empty body, so grabbing through this action moves and rotates nothing.
        /// </summary>
        protected override void OnGrabObject(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive)
        { }

        /// <summary>
        /// Returns 0, so anything multiplying by this result also gets 0.
        /// </summary>
        protected virtual float GetScaleModifier(float axis, bool isController)
        {
            return 0f;
        }

        protected virtual float GetAxisSpeed(float axis, bool modifierActive)
        {
            return 0f;
        }

        protected virtual float GetScaledAxis(float axis, bool modifierActive)
        {
            return 0f;
        }

        protected override void OnReleaseObject(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive)
        { }

        protected override void OnAxisChanged(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive)
        { }

        /// <summary>
        /// Returns 0 even when modifierActive is true.
        /// </summary>
        protected virtual float GetRotationSpeed(float axis, bool modifierActive)
        {
            return 0f;
        }

        /// <summary>
        /// Empty body, so per-call processing leaves controlledGameObject untouched whatever axis
        /// or deadzone is passed.
        /// </summary>
        protected override void Process(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive)
        { }

        protected override void OnDirectionChanged(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive)
        { }

        /// <summary>
        /// Returns 0 for any axis, so no clamping range applies here.
        /// </summary>
        protected virtual float GetClampedAxis(float axis, bool modifierActive)
        {
            return 0f;
        }

        protected override void OnFallingChanged(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive)
        { }

        /// <summary>
        /// Returns 0 for every input.
        /// </summary>
        protected virtual float GetAxisMultiplier(float axis, bool modifierActive)
        {
            return 0f;
        }

        protected override void OnModifierChanged(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive)
        { }

        protected override void OnDeadzoneReached(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive)
        { }

        /// <summary>
        /// Empty body, so a move of the object triggers nothing here.
        /// </summary>
        protected override void OnObjectMoved(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive)
        { }
    }
}
