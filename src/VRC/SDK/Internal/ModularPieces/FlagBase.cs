/*
 * A Unity component for one team's flag base that holds the team's name, a UI Text, a capture
 * trigger and event, four audio clips, and private audio, spawner, team and active-state
 * references.
 */
using UnityEngine;
using UnityEngine.UI;
using VRC.SDKBase;

namespace VRC.SDK.Internal.ModularPieces
{
	public class FlagBase : MonoBehaviour
	{
		public string teamName;

		public Text scoreText;

		public VRCSDK2.VRC_Trigger onFlagCapturedTrigger;

		/// <summary>
		/// Hidden from the Inspector but still public, and created at construction so it starts
		/// non-null.
		/// </summary>
		[HideInInspector]
		public VRC_EventHandler.VrcEvent onFlagCapturedEvent = new VRC_EventHandler.VrcEvent();

		public AudioClip baseFlagTakenAudio;

		public AudioClip baseFlagCapturedAudio;

		public AudioClip baseFlagDroppedAudio;

		public AudioClip baseFlagReturnedAudio;

		private AudioSource audioSource;

		private ObjectSpawner flagSpawner;

		private Team team;

		private bool isActive;

		private void Update()
		{
		}

		[RPC]
		public void PlayBaseFlagCapturedAudio()
		{
		}

		[RPC]
		public void CleanupFlag(GameObject flagObject)
		{
		}

		/// <summary>
		/// Unity calls this when another collider enters this object's trigger collider.
		/// </summary>
		private void OnTriggerEnter(Collider other)
		{
		}

		/// <summary>
		/// Unity calls Awake once, before the first Update.
		/// </summary>
		private void Awake()
		{
		}
	}
}
