/*
 * Holds static collections of teleporters, destination markers and per-touch tracked colliders,
 * shared by every caller.
 */
using System.Collections.Generic;
using VRTK;

public static class VRTKObjectRegistry {
	public static List<VRTK_BasicTeleport> registeredTeleporters;

	public static List<VRTK_DestinationMarker> registeredDestinationMarkers;

	/// <summary>
	/// Each interact-touch key maps to a single tracked collider.
	/// </summary>
	public static Dictionary<VRTK_InteractTouch, VRTK_ControllerTrackedCollider> trackedCollidersByInteractTouch;
}
