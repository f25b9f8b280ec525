/*
 * Declares public Inspector settings for target transforms, speed, acceleration and slowing, plus
 * private fields for the target position, Rigidbody and current speed.
 */
using UnityEngine;

namespace VRC.SDK.Internal.ModularPieces
{
	public class SoftMover : MonoBehaviour
	{
		public UnityEngine.Transform[] spots;
		public float maxSpeed;
		public float acceleration;
		public float closeEnough;
		private Vector3 targetPosition;
		private Rigidbody body;
		private float currentSpeed;
		public float slowDownDistance;
		public float slowDownRate;
	}
}
