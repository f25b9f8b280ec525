/*
 * Base for UI pointer beams, redrawn from a length or explicit points.
 */
using UnityEngine;

public abstract class VRCUiBeam : MonoBehaviour {
	public abstract void UpdateBeam(float Distance);

	public abstract void UpdateBeam(Vector3[] PositionPoints);
}
