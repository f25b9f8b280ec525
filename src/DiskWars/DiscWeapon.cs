/*
 * A Unity component for a player's disc that holds inspector-tuned settings for when the disc
 * returns, how it orbits the player, and which shield object, idle transform and colliders it
 * works with. Runtime references and state live in hidden public fields and in private timers and
 * flags.
 */
using UnityEngine;
using VRCSDK2;

namespace DiskWars
{
	/// <summary>
	/// Unity adds a Rigidbody when this component is added and will not let that Rigidbody be
	/// removed while this component stays on the object.
	/// </summary>
	[RequireComponent(typeof(Rigidbody))]
	public class DiscWeapon : MonoBehaviour
	{
		[Tooltip("The player index of the player that the disc belongs to")]
		public int player;

		/// <summary>
		/// Range only limits the inspector slider, so a value assigned from code is not clamped to
		/// 0 to 10.
		/// </summary>
		[Header("Min velocity required to return")]
		[Tooltip("The minimum velocity required to return while above dot value in ToBpos")]
		[Range(0f, 10f)]
		public float dotValueBeforeReturn;

		[Range(0f, 10f)]
		[Tooltip("The time required above dot value in ToBpos")]
		public float timeAbovedotValue;

		/// <summary>
		/// With a slider floor of 10, the inspector cannot set this below 10, unlike the other
		/// thresholds here.
		/// </summary>
		[Tooltip("Cancels the min velocity check (speed check) above this speed in ToBpos")]
		[Range(10f, 100f)]
		public float minVelocityBeforeReturn;

		[Tooltip("The time allowed when above minimum velocity")]
		[Range(0f, 10f)]
		public float minVelocityTime;

		[Tooltip("If reaches timer, return")]
		[Range(0f, 10f)]
		public float timeBeforeForcedReturn;

		[Header("Orbit parameters when the disc is with the player")]
		[Range(0f, 10f)]
		[Tooltip("Moving speed")]
		public float moveSpeed;

		[Range(1f, 100f)]
		[Tooltip("Rotation speed")]
		public float rotSpeed;

		/// <summary>
		/// Header draws above this field whatever the attribute order, so gravityStrenght is the
		/// first field listed under the shield-multiplier heading.
		/// </summary>
		[Range(0f, 10f)]
		[Tooltip("Gravity when no shield has been grabbed")]
		[Header("Orbit multipliers when the player is grabbing a shield")]
		public float gravityStrenght;

		[Tooltip("How close the can be for orbit mode")]
		[Range(0f, 2f)]
		public float minDistance;

		[Tooltip("Active when grabbing a shield")]
		public GameObject shield;

		[Tooltip("Usually nothing is needed here. Used for calculating the snap to player of the disc when caught with a shield")]
		public Transform idlePosition;

		[Tooltip("All disc colliders")]
		public Collider[] discColliders;

		[Tooltip("Base station colliders")]
		public Collider[] baseStationColliders;

		/// <summary>
		/// Hidden from the inspector but still public, so other scripts can assign it at runtime.
		/// </summary>
		[HideInInspector]
		public VRC_DataStorage dataStorage;

		[HideInInspector]
		public SelectPlayers sp;

		[HideInInspector]
		public bool repositioning;

		/// <summary>
		/// Private fields without SerializeField are not saved by Unity, so each one starts at 0,
		/// false or null on a new instance.
		/// </summary>
		private float returnTimer;

		private bool isReturning;

		private float timeAboveDot;

		private float minVelocityTimer;

		private Rigidbody discRigidbody;

		private bool isHeld;

		private bool isOrbiting;

		private bool isShieldGrabbed;

		private float forcedReturnTimer;

		private VRC_Pickup pickup;

		private void ResetDisc()
		{
		}

		public void ReturnDisc()
		{
		}

		private void StartOrbit()
		{
		}

		public void StopMovement()
		{
		}

		private void DisableColliders()
		{
		}

		public void EnableColliders()
		{
		}

		private void IgnoreBaseStationCollisions()
		{
		}

		private void Start()
		{
		}

		public void OnPickup()
		{
		}

		public void OnDrop()
		{
		}

		public void GrabShield()
		{
		}

		public void ReleaseShield()
		{
		}

		private void CatchWithShield()
		{
		}

		public void Reposition()
		{
		}

		private void FinishReposition()
		{
		}

		public void ThrowDisc()
		{
		}

		private void CheckReturnConditions()
		{
		}

		public void ForceReturn()
		{
		}

		public void SnapToPlayer()
		{
		}

		private void UpdateOrbit()
		{
		}

		private void FixedUpdate()
		{
		}

		public void ResetTimers()
		{
		}

		private void OnNetworkReady()
		{
		}

		public void SyncOwner()
		{
		}
	}
}
