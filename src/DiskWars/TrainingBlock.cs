using UnityEngine;
using VRC.SDKBase;
using VRCSDK2;

namespace DiskWars
{
	public class TrainingBlock : MonoBehaviour
	{
		private Renderer blockRenderer;

		/// <summary>
		/// HideInInspector keeps this public flag out of the Unity Inspector, but Unity still
		/// serializes it and other scripts can still read and write it.
		/// </summary>
		[HideInInspector]
		public bool isActive;

		private VRC_AudioBank audioBank;

		private void UpdateAppearance()
		{
		}

		public void SetActiveLocal(bool active)
		{
		}

		private void HandleHit(Collision collision)
		{
		}

		public void SetActiveForAll(bool active)
		{
		}

		private void OnActivated()
		{
		}

		private void OnDeactivated()
		{
		}

		/// <summary>
		/// Unity calls Awake once when the component loads, before any Start call.
		/// </summary>
		private void Awake()
		{
		}

		private void PlayHitSound()
		{
		}

		private void ResetBlock()
		{
		}

		private void HandleDiskHit(Collision collision)
		{
		}

		private void PlayActivateSound()
		{
		}

		private void ClearState()
		{
		}

		private void OnBlockHit()
		{
		}

		/// <summary>
		/// Unity calls this when the collider starts touching another collider, provided at least
		/// one of them has a non-kinematic Rigidbody.
		/// </summary>
		private void OnCollisionEnter(Collision collision)
		{
		}

		public void ToggleBlock(bool active)
		{
		}

		private void ShowBlock()
		{
		}

		private void HandlePlayerHit(Collision collision)
		{
		}

		private void HideBlock()
		{
		}

		/// <summary>
		/// The VRChat SDK attribute marks this method as callable over the network by name.
		/// </summary>
		[RPC]
		public void SetBlockActive(bool active)
		{
		}

		private void RefreshState()
		{
		}

		private void StopSounds()
		{
		}

		private void ResetTimer()
		{
		}
	}
}
