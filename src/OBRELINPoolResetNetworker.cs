using UnityEngine;
using VRC.SDKBase;

/// <summary>
/// Sits on a pooled item: resets it when the pool takes it back, and claims it for the local
/// player when the pool hands it out again, so that its new place is the one synced.
/// </summary>
public class OBRELINPoolResetNetworker : MonoBehaviour
{
	public void ResetItem()
	{
		Rigidbody body = GetComponent<Rigidbody>();
		body.velocity = Vector3.zero;
		body.angularVelocity = Vector3.zero;
		body.isKinematic = true;
	}

	public void Locate()
	{
		Networking.SetOwner(Networking.LocalPlayer, gameObject);
	}
}
