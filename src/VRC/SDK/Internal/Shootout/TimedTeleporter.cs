/*
 * Sets up a teleporter that requires a Collider: at Start it adds and configures its own
 * AudioSource and normalizes the progress meter's scale, recording that scale. CancelTeleport
 * clears the timer and flags through ClearTeleportState, then puts the meter back to the recorded
 * scale, so Initialize must have run first for that restore to return the meter to its set-up
 * size.
 */
using UnityEngine;
using VRC.SDKBase;

namespace VRC.SDK.Internal.Shootout
{
    [RequireComponent(typeof(Collider))]
    public class TimedTeleporter : MonoBehaviour
    {
        public GameObject progressMeter;
        public GameObject progressMeterScaler;
        public Transform teleportLocation;
        public VRC_Trigger.CustomTriggerTarget onTeleport;
        public AudioClip teleportingSound;

        public float timeUntilTele = 10;
        public float distanceBeforeCancel = 2.0f;
        public float lookDotValue = 0.95f;

        private AudioSource audioSource;

        private float timePassed;

        private bool canTeleport = true;

        private bool isTeleporting;

        /// <summary>
        /// The meter's scale once Initialize has set it up; a cancelled teleport returns it there.
        /// </summary>
        private Vector3 progressStartScale;

        #region Event methods

        public void CancelTeleport()
        {
            ClearTeleportState();
            ResetProgress();
        }

        private void Start()
        {
            OnStarted();
        }

        private void Initialize()
        {
            // The source is created here rather than required, and set to play the teleport clip
            // once, at full volume, only when played explicitly.
            audioSource = gameObject.AddComponent<AudioSource>();
            audioSource.clip = teleportingSound;
            audioSource.loop = false;
            audioSource.playOnAwake = false;
            audioSource.volume = 1.0f;
            UnityEngine.Vector3 scale = Vector3.zero;
            if (progressMeterScaler != null)
            {
                scale = progressMeterScaler.transform.localScale;
                // Only the height is kept, so a scale of (0.3, 2, 0.5) becomes (1, 2, 1), and that
                // is the value progressStartScale records.
                progressMeterScaler.transform.localScale = new Vector3(1, scale.y, 1);
                progressStartScale = progressMeterScaler.transform.localScale;
            }
        }

        public void OnStarted()
        {
            Initialize();
        }

        public void ClearTeleportState()
        {
            isTeleporting = false;
            timePassed = 0f;
            canTeleport = true;
        }

        private void ResetProgress()
        {
            // Without a scaler, progressStartScale stays at its default and there is nothing to
            // restore.
            if (progressMeterScaler != null)
            {
                progressMeterScaler.transform.localScale = progressStartScale;
            }
        }

        [RPC]
        public void StopTeleportSound()
        {
        }

        [RPC]
        public void StartTeleportingSound()
        {
        }

        [RPC]
        public void StartTeleporting()
        {
        }

        #endregion
    }
}
