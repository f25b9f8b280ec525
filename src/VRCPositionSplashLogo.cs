/*
 * Unity component exposing two serialized Transform fields, with no behavior of its own.
 */
using UnityEngine;

public class VRCPositionSplashLogo : MonoBehaviour
{
	public Transform CameraTracker;

	public Transform AttachPoint;
}
