using System;
using System.Collections;
using UnityEngine;
using VRC.SDK3.Components;

namespace VRC.SDK.Internal.Shootout
{
	public class UnsyncedProjectile : MonoBehaviour
	{
		private void OnCollisionEnter(Collision collision)
		{
		}

		private void OnDisable()
		{
		}

		private void OnEnable()
		{
		}

		public GameObject weapon;

		public int ownerId;

		public GameObject impactParticlePrefab;

		public GameObject projectileParticlePrefab;

		private GameObject projectileParticle;

		public GameObject[] trailParticles;

		/// <summary>
		/// Hidden from the Inspector, but still public, so Unity serializes it and other scripts
		/// can assign it.
		/// </summary>
		[HideInInspector]
		public Vector3 impactNormal;

		public int lifeSpan;

		public float damageAmount;

		public bool isBot;

		/// <summary>
		/// The callback takes the projectile itself as its only argument.
		/// </summary>
		public Action<UnsyncedProjectile> onDestroyed;

		private IEnumerator Start()
		{
			for (;;)
			{
				var position = transform.position;
				// Half of gravity times this frame's delta time. It grows by the same amount each
				// pass that continues, so the predicted end bends further down frame by frame.
				var gravityOffset = Physics.gravity / 2f * Time.deltaTime;
				var previousEndPosition = position;
				// Waiting one frame lets the next read of the position give the distance moved
				// this frame, which is used as velocity.
				yield return null;
				var keepGoing = 1;
				while (keepGoing != 0)
				{
					var currentPosition = transform.position;
					var velocity = currentPosition - position;
					var predictedEnd = currentPosition + velocity + gravityOffset;
					var predictionStep = predictedEnd - previousEndPosition;
					var travelled = currentPosition - previousEndPosition;
					float fraction;
					// A zero vector gives the ray no direction, so it is not cast. The ray length
					// covers distance travelled plus prediction plus velocity. For example, 2 + 1
					// + 2 casts 5 units. Triggers are ignored.
					if (travelled != Vector3.zero && Physics.Raycast(previousEndPosition, travelled, out var hitInfo,
							travelled.magnitude + predictionStep.magnitude + velocity.magnitude,
							LayerMask.GetMask("Environment", "Walkthrough") | Layers.EnvironmentProps, QueryTriggerInteraction.Ignore))
					{
						// The fraction is the hit distance's share of the previous-to-predicted
						// segment. Objects tagged InstantBullet use the full distance to the hit
						// point, without the 0.1 pullback.
						if (string.Equals(hitInfo.collider.gameObject.tag, "InstantBullet"))
						{
							var toHit = hitInfo.point - previousEndPosition;
							fraction = toHit.magnitude / predictionStep.magnitude;
						}
						else
							fraction = (hitInfo.distance - 0.1f) / predictionStep.magnitude;
					}
					else
						fraction = -1f;

					// A non-negative fraction places the projectile along the previous-to-predicted
					// segment and ends the coroutine. With nothing hit the projectile flies on and
					// later frames are checked.
					if (fraction >= 0f)
					{
						transform.position = Vector3.Lerp(previousEndPosition, predictedEnd, fraction);
						yield break;
					}
					previousEndPosition = predictedEnd;
					position = currentPosition;
					gravityOffset += Physics.gravity / 2f * Time.deltaTime;
					yield return null;
					// Leaving the inner loop sends control back to the outer loop, which resamples
					// position and gravity from scratch.
					keepGoing = 0;
				}
			}
		}
	}
}
