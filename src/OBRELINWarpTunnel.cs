/*
 * Exposes a maximum rotation speed and adaptation factor as inspector fields.
 */
using UnityEngine;

public class OBRELINWarpTunnel : MonoBehaviour
{


	public float MaxRotationSpeed;
	
	public float AdaptationFactor;
	
	
	private float T = 0f; 

	private float A = 1f;
}
