/*
 * Declares a Unity component that carries settings for an airborne unit: how it moves toward a
 * destination, when it counts as arrived, how it varies that destination, and when it fires a dart
 * or gun. It also exposes four inspector-set trigger targets and keeps paired current and previous
 * values for two state enums. The private fields hold per-instance runtime data, such as timers,
 * the target destination, a player list and cached components. Unity calls Awake, Start, Update
 * and OnDrawGizmos by name, and the IEnumerator methods are coroutine bodies.
 */
namespace VRC.SDK.Internal.ModularPieces {
	using System.Collections;
	using System.Collections.Generic;
	using UnityEngine;

	using VRC.SDKBase;

	/// <summary>
	/// These attributes make Unity add an AudioSource, Rigidbody and Animator when this component
	/// is added, and stop them being removed while it stays attached.
	/// </summary>
	[RequireComponent(typeof(AudioSource))]
	[RequireComponent(typeof(Rigidbody))]
	[RequireComponent(typeof(Animator))]

	public class FlyingEnemy : MonoBehaviour {

		/// <summary>
		/// Declared order runs from spawn through death, and none is the default value of a new
		/// field.
		/// </summary>
		public enum NetworkState { none, spawn, target, move, hover, warmup, shoot, death };
		/// <summary>
		/// Splits each network state into enter, process and exit phases.
		/// </summary>
		public enum InternalState { none, enter, process, exit }

		/// <summary>
		/// Public fields, so each trigger target is serialized and set per instance in the
		/// inspector.
		/// </summary>
		public VRC_Trigger.CustomTriggerTarget onHoverTrigger;
		public VRC_Trigger.CustomTriggerTarget onWarmupTrigger;
		public VRC_Trigger.CustomTriggerTarget onShootTrigger;
		public VRC_Trigger.CustomTriggerTarget onSpawnTrigger;
		
		/// <summary>
		/// Each current value has a matching last value, and all four start at none.
		/// </summary>
		private NetworkState networkState = NetworkState.none;
		private NetworkState lastNetworkState = NetworkState.none;
		private InternalState internalState = InternalState.none;
		private InternalState lastInternalState = InternalState.none;
		
		// how long the enemy does its final warmup dance prior to using the dart
		[Header("Dart Attack"), Tooltip("duration of countdown timer prior to firing the dart")]
		public float dartTime = 0f;

		// probability the enemy will skip to the final warmup dance rather than making its move
		[Tooltip("probability the enemy will skip to the final dart warmup dance"), Range(0f, 1f)]
		public float dartChance = 0f;

		/// <summary>
		/// Starts as the zero vector, which is world origin.
		/// </summary>
		private Vector3 destination = default(Vector3);
		private float dartTimer = 0f;

		// how close the enemy gets before doing its dart warmup dance
		[Header("Probability to Enter Warmup"), Tooltip("If in shoot range, the enemy will not enter its warmup dance until reaching this distance to target")]
		public float dartDistance = 0f;

		/// <summary>
		/// Header groups the fields below under Motion Controls in the inspector.
		/// </summary>
		[Header("Motion Controls"), Tooltip("maximum speed of the enemy movement")]
		public float maxSpeed = 20f;

		[Tooltip("how fast the speed of the enemy changes to get to maximum")]
		public float acceleration = 10f;

		[Tooltip("how close to get to our target before we start moving at a slower speed")]
		public float slowDownDistance = 5f;

		/// <summary>
		/// The tooltip treats this as a fraction, so the default 0.5 stands for half the current
		/// velocity.
		/// </summary>
		[Tooltip("percentage of current velocity to apply while in the slowDownDistance")]
		public float slowDownRate = 0.5f;

		/// <summary>
		/// This distance threshold and the velocity threshold below carry no Range attribute, so
		/// the inspector does not clamp them.
		/// </summary>
		[Tooltip("how close to a target before we determine we've arrived")]
		public float closeEnough = 0.5f;

		[Tooltip("how slow to very before we determine we've arrived")]
		public float closeEnoughVelocity = 0.1f;

		private Vector3 destinationVar = default(Vector3);
		private float destinationVarTimer = 0f;

		/// <summary>
		/// Animator state names stay null until assigned.
		/// </summary>
		private string spawnStateName;
		private string targetStateName;
		private string moveStateName;
		private string hoverStateName;
		private string warmupStateName;
		private string shootStateName;
		private string deathStateName;

		[Header("Destination Variation"), Tooltip("how close for the destinationVar to update")]
		public float radius = 5f;

		// how frequently destinationVar will update
		[Tooltip("how often destinationVar will update"), Range(0, 1f)]
		public float aggression = 0f;

		[Tooltip("delay between shots")]
		public float gunDelay = 2f;

		private float gunDelayTimer = 0f;   // keeps track of gunDelay

		private GameObject gunEnd = null;
		private Rigidbody myBody = default(Rigidbody);
		/// <summary>
		/// Created at field initialization, so the list is empty rather than null before any code
		/// runs.
		/// </summary>
		private List<VRCPlayerApi> playerList = new List<VRCPlayerApi>();
		private VRCSDK2.VRC_EventHandler handler = default(VRCSDK2.VRC_EventHandler);

		protected AudioSource myAudioSource;
		private float dampTime = 0f;
		
		protected Animator animator;
		private AudioSource fireAudioSource;

		private bool skip = false;
		private Vector3 jitter = default(Vector3);
		/// <summary>
		/// Public bool, serialized and editable in the inspector, false by default.
		/// </summary>
		public bool testOffline = false;

		/// <summary>
		/// Unity calls Start once before the first Update, after Awake.
		/// </summary>
		private void Start() {
		}

		private void Initialize() {
		}

		IEnumerator SetStateDelayed(float delay, NetworkState state) {
			return null;
		}

		void UpdateTarget() {
		}

		void UpdateMovement() {
		}

		bool HasTarget() {
			return default(bool);
		}

		bool IsValidTarget(UnityEngine.GameObject target) {
			return default(bool);
		}

		void FindTarget() {
		}

		void SetupAudio() {
		}

		private void OnNetworkReady() {
		}

		bool IsOwner() {
			return default(bool);
		}

		void TakeOwnership() {
		}

		void ReleaseOwnership() {
		}

		private System.Collections.IEnumerator WaitForNetwork() {
			return null;
		}

		/// <summary>
		/// Unity calls Update once per rendered frame while the component is enabled.
		/// </summary>
		private void Update() {
		}

		void ProcessState() {
		}

		void SpawnState() {
		}

		void TargetState() {
		}

		System.Collections.IEnumerator MoveRoutine() {
			return null;
		}

		void MoveState() {
		}

		UnityEngine.Vector3 GetDestination() {
			return default(UnityEngine.Vector3);
		}

		void HoverState() {
		}

		void WarmupState() {
		}

		void ShootState() {
		}

		float DistanceTo(UnityEngine.Vector3 position) {
			return default(float);
		}

		void DeathState() {
		}

		void ApplyMovement() {
		}

		void SlowDown() {
		}

		void Hover() {
		}

		void UpdateDestinationVariation() {
		}

		UnityEngine.Vector3 GetDestinationVariation() {
			return default(UnityEngine.Vector3);
		}

		System.Collections.IEnumerator ShootRoutine() {
			return null;
		}

		void PlayAnimation(string trigger) {
		}

		bool CanShoot() {
			return default(bool);
		}

		float AngleTo(UnityEngine.Vector3 position) {
			return default(float);
		}

		/// <summary>
		/// The editor calls OnDrawGizmos to draw scene-view gizmos.
		/// </summary>
		private void OnDrawGizmos() {
		}

		void Fire() {
		}

		void Die() {
		}

		System.Collections.IEnumerator QueueStateChange(float delay, NetworkState state) {
			return null;
		}

		bool IsPlayer(UnityEngine.GameObject target) {
			return default(bool);
		}

		void Respawn() {
		}

		void ResetEnemy() {
		}

		void BroadcastState() {
		}

		void ClearState() {
		}

		/// <summary>
		/// Unity calls Awake when the instance loads, before Start.
		/// </summary>
		protected void Awake() {
		}

		private System.Collections.IEnumerator StartupRoutine() {
			return null;
		}
	}
}
