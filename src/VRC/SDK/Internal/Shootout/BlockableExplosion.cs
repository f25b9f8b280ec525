/*
 * Declares a Unity component that exposes explosion settings to the inspector, along with explode,
 * targeting, damage and cleanup methods. Every method body is empty. Calling the void methods in
 * any order leaves all fields as they were, and each float-returning method yields 0f. The public
 * fields get their values from serialized scene or prefab data. The private fields are never read
 * or written by this class.
 */
using System;
using System.Collections.Generic;
using Il2CppDummyDll;
using UnityEngine;

namespace VRC.SDK.Internal.Shootout
{
	/// <summary>
	/// Deriving from MonoBehaviour lets the component sit on a GameObject, where Unity calls Start
	/// and OnDrawGizmos by name.
	/// </summary>
	[Token(Token = "0x2000D37")]
	public class BlockableExplosion : MonoBehaviour
	{
		/// <summary>
		/// Unity does not serialize private fields without SerializeField. Nothing in this class
		/// assigns isExploding, hitColliders, damagedColliders, currentCollider, hitCount or
		/// hasExploded, so they stay at false, null or 0 unless changed from outside.
		/// </summary>
		[Token(Token = "0x40046F1")]
		[FieldOffset(Offset = "0x55")]
		private bool isExploding;

		/// <summary>
		/// The default value of this array reference is null, so it must be assigned before any
		/// element or Length access.
		/// </summary>
		[Token(Token = "0x40046F2")]
		[FieldOffset(Offset = "0x58")]
		private Collider[] hitColliders;

		/// <summary>
		/// Like hitColliders, this list is null until something creates it. A List is not created
		/// by declaring the field.
		/// </summary>
		[Token(Token = "0x40046F3")]
		[FieldOffset(Offset = "0x60")]
		private List<Collider> damagedColliders;

		[Token(Token = "0x40046F4")]
		[FieldOffset(Offset = "0x68")]
		private Collider currentCollider;

		/// <summary>
		/// Public fields like this one are serialized and shown in the inspector, and the Tooltip
		/// text appears on hover. No method here reads them.
		/// </summary>
		[Token(Token = "0x40046E2")]
		[FieldOffset(Offset = "0x18")]
		[Tooltip("The explosion prefab that will spawn on explosion")]
		public GameObject explosionPrefab;

		[Token(Token = "0x40046E3")]
		[FieldOffset(Offset = "0x20")]
		[Tooltip("Maximum damage of the explosion")]
		public float maxDamage;

		[Token(Token = "0x40046E4")]
		[FieldOffset(Offset = "0x24")]
		[Tooltip("Blast Radius")]
		public float radius;

		[Token(Token = "0x40046E5")]
		[FieldOffset(Offset = "0x28")]
		[Tooltip("Should this explosion damage self")]
		public bool dealDamageToSelf;

		[Token(Token = "0x40046E6")]
		[FieldOffset(Offset = "0x29")]
		[Tooltip("Can the explosion damage players/rigidbodies behind walls")]
		public bool damageThroughObjects;

		/// <summary>
		/// AnimationCurve.Evaluate maps a float input to a float output. No method in this class
		/// evaluates this curve, so its shape has no effect on any returned value.
		/// </summary>
		[Token(Token = "0x40046E7")]
		[FieldOffset(Offset = "0x30")]
		[Tooltip("Damage in relation to distance to the center of the explosion")]
		public AnimationCurve damageCurve;

		[Token(Token = "0x40046E8")]
		[FieldOffset(Offset = "0x38")]
		[Tooltip("Should this blastable object start an explosion on enable (useful for spawning objects/triggering explosives from afar)")]
		public bool explodeOnEnable;

		[Token(Token = "0x40046E9")]
		[FieldOffset(Offset = "0x39")]
		[Tooltip("If the PlayerDamage is a \"ShootOutPlayer\" script, will it receive damage")]
		public bool friendlyFire;

		[Token(Token = "0x40046EA")]
		[FieldOffset(Offset = "0x3A")]
		[Tooltip("Should this explosion apply force to rigidbodies")]
		public bool applyForceToRigidbodies;

		/// <summary>
		/// ForceMode is Unity's enum that selects how Rigidbody.AddForce reads a force: Force,
		/// Acceleration, Impulse or VelocityChange. Nothing here passes it to a Rigidbody.
		/// </summary>
		[Token(Token = "0x40046EB")]
		[FieldOffset(Offset = "0x3C")]
		[Tooltip("The mode that the force is applied to the rigidbodies")]
		public ForceMode forceMode;

		[Token(Token = "0x40046EC")]
		[FieldOffset(Offset = "0x40")]
		[Tooltip("The amount of force that rigidbodies will receive")]
		public float force;

		[Token(Token = "0x40046ED")]
		[FieldOffset(Offset = "0x44")]
		[Tooltip("What components of force are applied to the y-axis")]
		public float upwardsModifier;

		/// <summary>
		/// The array can hold any number of directions, including zero. No method iterates it, so
		/// its length changes nothing at run time.
		/// </summary>
		[Token(Token = "0x40046EE")]
		[FieldOffset(Offset = "0x48")]
		[Tooltip("The amount and the locations of the RayCasts that will be cast from the center of the explosion outwards")]
		public Vector3[] rayCastLocs;

		[Token(Token = "0x40046EF")]
		[FieldOffset(Offset = "0x50")]
		private int hitCount;

		[Token(Token = "0x40046F0")]
		[FieldOffset(Offset = "0x54")]
		private bool hasExploded;

		[Token(Token = "0x6012F09")]
		[Address(RVA = "0x39AC490", Offset = "0x39AAE90", VA = "0x1839AC490")]
		private void Initialize()
		{
		}

		[Token(Token = "0x6012F0A")]
		[Address(RVA = "0x39A3EF0", Offset = "0x39A28F0", VA = "0x1839A3EF0")]
		private void ResetState()
		{
		}

		[Token(Token = "0x6012F0B")]
		[Address(RVA = "0x39AD440", Offset = "0x39ABE40", VA = "0x1839AD440")]
		private void ClearTargets()
		{
		}

		/// <summary>
		/// Unity calls Start once, before the first frame the component is enabled. Because the
		/// body is empty, enabling the object runs no setup and does not consult explodeOnEnable.
		/// </summary>
		[Token(Token = "0x6012F0C")]
		[Address(RVA = "0x39A2D30", Offset = "0x39A1730", VA = "0x1839A2D30")]
		private void Start()
		{
		}

		/// <summary>
		/// Returns immediately without touching any field, so a caller sees no change in
		/// hasExploded or isExploding afterwards.
		/// </summary>
		[Token(Token = "0x6012F0D")]
		[Address(RVA = "0x39A98C0", Offset = "0x39A82C0", VA = "0x1839A98C0")]
		public void TriggerExplosion()
		{
		}

		[Token(Token = "0x6012F0E")]
		[Address(RVA = "0x39A7FA0", Offset = "0x39A69A0", VA = "0x1839A7FA0")]
		public void ExplodeLocal()
		{
		}

		[Token(Token = "0x6012F0F")]
		[Address(RVA = "0x39AB2C0", Offset = "0x39A9CC0", VA = "0x1839AB2C0")]
		public void ExplodeRemote()
		{
		}

		[Token(Token = "0x6012F10")]
		[Address(RVA = "0x39A4770", Offset = "0x39A3170", VA = "0x1839A4770")]
		private void CollectTargets()
		{
		}

		[Token(Token = "0x6012F11")]
		[Address(RVA = "0x39A8C40", Offset = "0x39A7640", VA = "0x1839A8C40")]
		public void Detonate()
		{
		}

		/// <summary>
		/// Both arguments are discarded. A target with a damage of 25 leaves the target and this
		/// component unchanged.
		/// </summary>
		[Token(Token = "0x6012F12")]
		[Address(RVA = "0x39A6560", Offset = "0x39A4F60", VA = "0x1839A6560")]
		private void ApplyDamage(GameObject target, float damage)
		{
		}

		[Token(Token = "0x6012F13")]
		[Address(RVA = "0x39AC6E0", Offset = "0x39AB0E0", VA = "0x1839AC6E0")]
		public void RequestExplosion()
		{
		}

		[Token(Token = "0x6012F14")]
		[Address(RVA = "0x39A41D0", Offset = "0x39A2BD0", VA = "0x1839A41D0")]
		private void SpawnEffect()
		{
		}

		[Token(Token = "0x6012F15")]
		[Address(RVA = "0x39A4690", Offset = "0x39A3090", VA = "0x1839A4690")]
		private void ApplyForces()
		{
		}

		/// <summary>
		/// Yields 0f for any collider, including null, because the parameter is never read.
		/// </summary>
		[Token(Token = "0x6012F16")]
		[Address(RVA = "0x39A5DA0", Offset = "0x39A47A0", VA = "0x1839A5DA0")]
		private float GetDistance(Collider other)
		{
			return default(float);
		}

		/// <summary>
		/// Ignores other and returns 0f. A product such as maxDamage 50 × this factor would
		/// therefore come to 0.
		/// </summary>
		[Token(Token = "0x6012F17")]
		[Address(RVA = "0x39AA510", Offset = "0x39A8F10", VA = "0x1839AA510")]
		private float GetDamageFactor(Collider other)
		{
			return default(float);
		}

		[Token(Token = "0x6012F18")]
		[Address(RVA = "0x39AC080", Offset = "0x39AAA80", VA = "0x1839AC080")]
		private void DamageTarget(GameObject target, float damage)
		{
		}

		/// <summary>
		/// Returns 0f regardless of maxDamage, radius or the collider's position.
		/// </summary>
		[Token(Token = "0x6012F19")]
		[Address(RVA = "0x39A4040", Offset = "0x39A2A40", VA = "0x1839A4040")]
		private float GetDamage(Collider other)
		{
			return default(float);
		}

		[Token(Token = "0x6012F1A")]
		[Address(RVA = "0x39ABF10", Offset = "0x39AA910", VA = "0x1839ABF10")]
		private void CheckLineOfSight()
		{
		}

		/// <summary>
		/// Does not clear hasExploded or any other field, because the body is empty.
		/// </summary>
		[Token(Token = "0x6012F1B")]
		[Address(RVA = "0x39A6970", Offset = "0x39A5370", VA = "0x1839A6970")]
		public void ResetExplosion()
		{
		}

		[Token(Token = "0x6012F1C")]
		[Address(RVA = "0x39A7780", Offset = "0x39A6180", VA = "0x1839A7780")]
		private void DealDamage(GameObject target, float damage)
		{
		}

		/// <summary>
		/// Gives 0f even for a collider far outside radius, since no position is computed.
		/// </summary>
		[Token(Token = "0x6012F1D")]
		[Address(RVA = "0x39A6000", Offset = "0x39A4A00", VA = "0x1839A6000")]
		private float GetDistanceToCenter(Collider other)
		{
			return default(float);
		}

		[Token(Token = "0x6012F1E")]
		[Address(RVA = "0x39A4850", Offset = "0x39A3250", VA = "0x1839A4850")]
		private void FindColliders()
		{
		}

		[Token(Token = "0x6012F1F")]
		[Address(RVA = "0x39A4510", Offset = "0x39A2F10", VA = "0x1839A4510")]
		private void SortTargets()
		{
		}

		[Token(Token = "0x6012F20")]
		[Address(RVA = "0x39A4ED0", Offset = "0x39A38D0", VA = "0x1839A4ED0")]
		private void ProcessTargets()
		{
		}

		[Token(Token = "0x6012F21")]
		[Address(RVA = "0x39AC570", Offset = "0x39AAF70", VA = "0x1839AC570")]
		private void RaycastTargets()
		{
		}

		[Token(Token = "0x6012F22")]
		[Address(RVA = "0x39A5C50", Offset = "0x39A4650", VA = "0x1839A5C50")]
		private void SpawnExplosionPrefab()
		{
		}

		/// <summary>
		/// Returns 0f. Summing it over any number of colliders totals 0.
		/// </summary>
		[Token(Token = "0x6012F23")]
		[Address(RVA = "0x39A5ED0", Offset = "0x39A48D0", VA = "0x1839A5ED0")]
		private float ComputeDamage(Collider other)
		{
			return default(float);
		}

		[Token(Token = "0x6012F24")]
		[Address(RVA = "0x39AD360", Offset = "0x39ABD60", VA = "0x1839AD360")]
		private void PushRigidbodies()
		{
		}

		[Token(Token = "0x6012F25")]
		[Address(RVA = "0x39A4F90", Offset = "0x39A3990", VA = "0x1839A4F90")]
		public void ExplodeAll()
		{
		}

		[Token(Token = "0x6012F26")]
		[Address(RVA = "0x39A7630", Offset = "0x39A6030", VA = "0x1839A7630")]
		private void HandleEnable()
		{
		}

		[Token(Token = "0x6012F27")]
		[Address(RVA = "0x39A62A0", Offset = "0x39A4CA0", VA = "0x1839A62A0")]
		private void FinishExplosion()
		{
		}

		/// <summary>
		/// The Unity editor calls OnDrawGizmos while drawing the scene view. With an empty body, no
		/// radius or ray marker appears.
		/// </summary>
		[Token(Token = "0x6012F28")]
		[Address(RVA = "0x372BA20", Offset = "0x372A420", VA = "0x18372BA20")]
		private void OnDrawGizmos()
		{
		}

		[Token(Token = "0x6012F29")]
		[Address(RVA = "0x39AA640", Offset = "0x39A9040", VA = "0x1839AA640")]
		public void ExplodeNow()
		{
		}

		[Token(Token = "0x6012F2A")]
		[Address(RVA = "0x39A6130", Offset = "0x39A4B30", VA = "0x1839A6130")]
		private void ClearDamaged()
		{
		}

		[Token(Token = "0x6012F2C")]
		[Address(RVA = "0x39A3AD0", Offset = "0x39A24D0", VA = "0x1839A3AD0")]
		private void HitTarget(GameObject target, float damage)
		{
		}

		[Token(Token = "0x6012F2D")]
		[Address(RVA = "0x39A4F30", Offset = "0x39A3930", VA = "0x1839A4F30")]
		private void PrepareBuffers()
		{
		}

		[Token(Token = "0x6012F2E")]
		[Address(RVA = "0x39A3E90", Offset = "0x39A2890", VA = "0x1839A3E90")]
		private void UpdateState()
		{
		}

		[Token(Token = "0x6012F2F")]
		[Address(RVA = "0x39A49A0", Offset = "0x39A33A0", VA = "0x1839A49A0")]
		private void SendDamage(GameObject target, float damage)
		{
		}

		/// <summary>
		/// Returns 0f. The falloff is the same at the centre and at the edge of the blast.
		/// </summary>
		[Token(Token = "0x6012F30")]
		[Address(RVA = "0x39A4DA0", Offset = "0x39A37A0", VA = "0x1839A4DA0")]
		private float GetFalloff(Collider other)
		{
			return default(float);
		}

		/// <summary>
		/// Leaves isExploding false, so nothing observable marks an explosion as started.
		/// </summary>
		[Token(Token = "0x6012F31")]
		[Address(RVA = "0x39A2E10", Offset = "0x39A1810", VA = "0x1839A2E10")]
		public void StartExplosion()
		{
		}

		[Token(Token = "0x6012F32")]
		[Address(RVA = "0x39A4170", Offset = "0x39A2B70", VA = "0x1839A4170")]
		private void ReleaseTargets()
		{
		}

		/// <summary>
		/// This is the only method that carries the extra attribute whose Name is "RPC". Its body
		/// is still empty, so invoking it by any route does nothing.
		/// </summary>
		[Token(Token = "0x6012F33")]
		[Address(RVA = "0x39A20A0", Offset = "0x39A0AA0", VA = "0x1839A20A0")]
		[Il2CppDummyDll.Attribute(Name = "RPC", RVA = "0x19F910", Offset = "0x19ED10")]
		public void Explode()
		{
		}

		[Token(Token = "0x6012F35")]
		[Address(RVA = "0x39A63F0", Offset = "0x39A4DF0", VA = "0x1839A63F0")]
		private void CleanUp()
		{
		}

		[Token(Token = "0x6012F36")]
		[Address(RVA = "0x39A7B90", Offset = "0x39A6590", VA = "0x1839A7B90")]
		private void ApplyExplosionDamage(GameObject target, float damage)
		{
		}

		/// <summary>
		/// Like the other float methods, this returns 0f whatever collider is given, so scaling by
		/// maxDamage or the curve never occurs.
		/// </summary>
		[Token(Token = "0x6012F37")]
		[Address(RVA = "0x39A42B0", Offset = "0x39A2CB0", VA = "0x1839A42B0")]
		private float GetScaledDamage(Collider other)
		{
			return default(float);
		}
	}
}
