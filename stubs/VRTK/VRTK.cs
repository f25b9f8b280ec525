// Stand-in for VRTK (the VR toolkit): the classes that the project's scripts name or derive from,
// with the virtuals that they override; no headset or controller is reached.
using System;
using UnityEngine;

namespace VRTK
{
	public partial class VRTK_InteractableObject : MonoBehaviour
	{
		/// <summary>
		/// This stub declares no members, unlike VRTK, where the enum lists interaction kinds such
		/// as touch, grab and use.
		/// </summary>
		public enum InteractionType { }
	}

	public partial class VRTK_BasicTeleport : MonoBehaviour { }

	public partial class VRTK_DestinationMarker : MonoBehaviour { }

	public partial class VRTK_InteractTouch : MonoBehaviour { }

	public partial class VRTK_ControllerTrackedCollider : MonoBehaviour { }

	public partial class VRTK_CustomRaycast : MonoBehaviour { }

	public partial class VRTK_SDKControllerReady : MonoBehaviour { }

	public partial class VRTK_SDKSetup : MonoBehaviour { }

	public partial class SDK_BaseController
	{
		public enum ControllerType { Both_Controllers }
	}

	public partial class SDK_ScriptingDefineSymbolPredicateAttribute : Attribute { }

	public partial class Vector3State { }

	public partial class VRTK_Control : MonoBehaviour { }

	public partial class Control3DEventArgs { }

	public partial class VRTK_Lever : MonoBehaviour { }

	public abstract partial class VRTK_UnityEvents<T> : MonoBehaviour
	{
		protected virtual void OnEnableEvent(T component) { }
		protected virtual void OnDisableEvent(T component) { }
		/// <summary>
		/// This method has an empty body here and nothing calls it, because the stub has no
		/// OnEnable or OnDisable. In VRTK, AddListeners and RemoveListeners are abstract, and they
		/// run when the component is enabled and disabled.
		/// </summary>
		protected virtual void AddListeners(T component) { }
		protected virtual void RemoveListeners(T component) { }
		protected virtual void OnControlAttached(T component) { }
		protected virtual void OnControlDetached(T component) { }
		protected virtual void OnControlUpdated(T component) { }
		protected virtual void OnControlReset(T component) { }
		protected virtual void OnControlEnabled(T component) { }
		protected virtual void OnControlDisabled(T component) { }
		protected virtual void OnControlValidated(T component) { }
		protected virtual void OnControlRefreshed(T component) { }
		protected virtual void OnControlReleased(T component) { }
		protected virtual void OnControlSelected(T component) { }
	}

	public abstract partial class VRTK_BaseObjectControlAction : MonoBehaviour
	{
		protected virtual void OnBindingChanged(GameObject grabbedObject, Transform originalParent, Vector3 originalLocalPosition, float originalDistance, float controllerMaxDistance, bool bindPressed, bool previousBindPressed) { }
		protected virtual void OnDropObject(GameObject grabbedObject, Transform originalParent, Vector3 originalLocalPosition, float originalDistance, float controllerMaxDistance, bool dropPressed, bool usePressed) { }
		protected virtual void Process(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive) { }
		protected virtual void OnGrabObject(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive) { }
		protected virtual void OnReleaseObject(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive) { }
		protected virtual void OnAxisChanged(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive) { }
		protected virtual void OnDirectionChanged(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive) { }
		protected virtual void OnFallingChanged(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive) { }
		protected virtual void OnModifierChanged(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive) { }
		protected virtual void OnDeadzoneReached(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive) { }
		protected virtual void OnObjectMoved(GameObject controlledGameObject, Transform directionDevice, Vector3 axisDirection, float axis, float deadzone, bool currentlyFalling, bool modifierActive) { }
	}
}

namespace VRTK.Controllables
{
	public partial class VRTK_BaseControllable : MonoBehaviour { }
}

namespace VRTK.GrabAttachMechanics
{
	public partial class VRTK_BaseGrabAttach : MonoBehaviour { }
}

namespace VRTK.SecondaryControllerGrabActions
{
	public partial class VRTK_BaseGrabAction : MonoBehaviour { }
}
