/*
 * Declares a disc MonoBehaviour that Unity ties to a Rigidbody. It exposes tuning numbers and
 * object references in the Inspector, and keeps some public state hidden from the Inspector so
 * other scripts can set it. Alongside public and RPC-attributed methods, it defines Unity's Start,
 * FixedUpdate and collision callbacks, which Unity finds by name.
 */
using UnityEngine;
using VRC.SDKBase;
using VRC.Udon;
using VRCSDK2;

namespace DiskWars
{
	/// <summary>
	/// Unity adds a Rigidbody when this component is attached and blocks removing that Rigidbody
	/// while the component remains, so the object always carries one.
	/// </summary>
	[RequireComponent(typeof(Rigidbody))]
	public class TronDisc : MonoBehaviour
	{
		public int player;

		public float dotValueBeforeReturn;

		public float timeAbovedotValue;

		public float minVelocityBeforeReturn;

		public float minVelocityTime;

		public float timeBeforeForcedReturn;

		public float moveSpeed;

		public float rotSpeed;

		public float maxSpeed;

		public float gravityStrenght;

		public float minDistance;

		public GameObject shield;

		public ParticleSystem collisionParticle;

		/// <summary>
		/// HideInInspector only keeps this field out of the Inspector; it stays public, so other
		/// scripts can still assign it.
		/// </summary>
		[HideInInspector]
		public VRC_CombatSystem combatSystem;

		[HideInInspector]
		public bool repositioning;

		[HideInInspector]
		public int spleefBlockHitCount;

		private float aboveDotTimer;

		private float lowVelocityTimer;

		private float forcedReturnTimer;

		private float currentSpeed;

		private float currentRotation;

		[HideInInspector]
		public int discOwnerId;

		private bool isHeld;

		[HideInInspector]
		public bool hasInit;

		private bool isReturning;

		private bool isBonusActive;

		private bool isNetworkReady;

		private bool hasCollided;

		private Rigidbody discRigidbody;

		private ArenaColors arenaColors;

		private VRC_Pickup pickup;

		private Collider discCollider;

		[RPC]
		public void ItemDropped()
		{
		}

		[RPC]
		public void DiscCollision(int playerId)
		{
		}

		private void OnNetworkReady()
		{
		}

		[RPC]
		public void ResetDisc()
		{
		}

		/// <summary>
		/// Unity calls this private method by name when the object's collider starts touching
		/// another collider, and only if at least one side has a non-kinematic Rigidbody.
		/// </summary>
		private void OnCollisionEnter(Collision collision)
		{
		}

		public void OutOfBorder()
		{
		}

		public void TargetOutOfArena(int target)
		{
		}

		[RPC]
		public void HitColorEffect(int colorIndex)
		{
		}

		[RPC]
		public void ItemTaken()
		{
		}

		private void RewindProcess()
		{
		}

		public void SpleefBlockHit()
		{
		}

		public void TriggerBonus()
		{
		}

		public void CheckDiscNetworkOwner()
		{
		}

		public void SetPlayerLocal(int playerId, bool isLocal, int ownerId)
		{
		}

		public void TransferSpawnTronDisc()
		{
		}

		private void HandlePlayer(VRCPlayerApi playerApi)
		{
		}

		[RPC]
		public void SetPlayer(int playerId, bool isLocal, int ownerId)
		{
		}

		private void OnPlayerLeft(VRCPlayerApi playerApi)
		{
		}

		public void ResizeColliders()
		{
		}

		/// <summary>
		/// Unity calls Start once, before this component's first frame update.
		/// </summary>
		private void Start()
		{
		}

		private void CheckPosReturn()
		{
		}

		public void SendSetPlayer(int playerId, bool isLocal, int ownerId)
		{
		}

		[RPC]
		public void RepositioningTrue()
		{
		}

		[RPC]
		public void DestroyDisc()
		{
		}

		/// <summary>
		/// Unity calls FixedUpdate on the fixed physics timestep, so it can run zero, one or
		/// several times per rendered frame.
		/// </summary>
		private void FixedUpdate()
		{
		}

		public void TransferNetworkDiscOwner()
		{
		}

		public void RequestReset()
		{
		}

		public void RequestDestroy()
		{
		}

		private void UpdateReturn()
		{
		}

		private void UpdateMovement()
		{
		}
	}
}
