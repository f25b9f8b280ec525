/*
 * Holds a Unity projectile component's settings (owner, weapon, damage, lifespan, particle
 * prefabs) and a callback field that takes the projectile itself.
 */
using System;
using UnityEngine;

namespace VRC.SDK.Internal.ModularPieces
{
	public class UnsyncedProjectile : MonoBehaviour
	{
		public GameObject weapon;
		public int ownerId;
		public GameObject impactParticlePrefab;
		private GameObject trail;
		public GameObject projectileParticlePrefab;
		private GameObject projectileParticle;
		public GameObject[] trailParticles;
		/// <summary>
		/// HideInInspector keeps impactNormal public to scripts but hides it in the Unity
		/// Inspector.
		/// </summary>
		[HideInInspector]
		public Vector3 impactNormal;
		public int lifeSpan;
		public float damageAmount;
		public bool isBot;
		public Action<UnsyncedProjectile> onDestroyed;
		private Vector3 lastFramePosition;

		private void OnDisable()
		{
		}

		private void OnEnable()
		{
		}

		private void OnCollisionEnter(Collision c)
		{
		}
	}
}
