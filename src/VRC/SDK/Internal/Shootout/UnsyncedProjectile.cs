using System;
using UnityEngine;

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
	}
}
