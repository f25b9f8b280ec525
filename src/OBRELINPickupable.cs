using UnityEngine;

/// <summary>
/// A pooled item that can be picked up.
/// </summary>
public class OBRELINPickupable : MonoBehaviour
{
	public Transform parentBackup;
}
