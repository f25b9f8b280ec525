/*
 * Unity component holding three assignable anchor transforms and private tracking state fields; it
 * defines no methods.
 */
using UnityEngine;

public class VRCOVRTracker : MonoBehaviour
{
	public Transform LeftHandAnchor;

	public Transform RightHandAnchor;

	public Transform TrackerAnchor;

	private bool trackingActive;

	private bool trackerVisible;

	private float elapsedTime;

	private const float UpdateInterval = 1f;
}
