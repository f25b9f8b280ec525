/*
 * Declares public tuning fields and private state for a component that needs a Rigidbody.
 */
using TMPro;
using UnityEngine;

namespace VRC.SDK.Internal.ModularPieces
{
	/// <summary>
	/// Unity adds a Rigidbody when this component is added and blocks removing it.
	/// </summary>
	[RequireComponent(typeof(Rigidbody))]
	public class Missile : MonoBehaviour
	{
		public float shootForce;
		private Rigidbody body;
		private GameObject target;
		public bool homing;
		private float timer;
		private void Start()
		{
		}
	}
}
