/*
 * Abstract base for vehicle components driven by four float input values.
 */
using UnityEngine;
using VRC;
using VRC.Core;

public abstract class VehicleController : MonoBehaviour {
	public abstract void ApplyInput(float inputA, float inputB, float inputC, float inputD);
}
