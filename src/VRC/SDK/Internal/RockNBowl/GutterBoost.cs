/*
 * Unity component storing a vector and a flag, both editable in the Inspector.
 */
using UnityEngine;

namespace VRC.SDK.Internal.RockNBowl
{
	public class GutterBoost : MonoBehaviour
	{
		public Vector3 boostVector;

		public bool onStay;

		private void OnTriggerEnter(Collider other)
		{
		}

		private void OnTriggerStay(Collider other)
		{
		}
	}
}
