/*
 * Declares a rotator piece derived from Enableable. It holds a per-axis rotation speed, a Unity
 * Space setting, an audio source and a running-sound clip. It exposes Vector3 handlers alongside
 * start, stop, sound and state calls, two of which carry the RPC attribute from VRC.SDKBase.
 */
using UnityEngine;
using VRC.SDKBase;

namespace VRC.SDK.Internal.ModularPieces
{
    public class Rotator : Enableable
    {
        /// <summary>
        /// One speed per axis, held as the X, Y and Z parts of a single Vector3.
        /// </summary>
        public Vector3 rotateSpeed;
        /// <summary>
        /// Unity's Space value, either Space.World or Space.Self.
        /// </summary>
        public Space   space;
        public AudioSource audioSource;
        public AudioClip runningSound;

        /// <summary>
        /// Private flag that starts as false.
        /// </summary>
        private bool isPLaying = false;

        /// <summary>
        /// OnChange, OnOn, OnOff, OnActivate, OnDeactivate and OnReset all share the same
        /// signature: one Vector3 parameter and no return value.
        /// </summary>
        public void OnChange(Vector3 value)
        {
        }

        public void OnOn(Vector3 value)
        {
        }

        public void StartRotating()
        {
        }

        public void OnOff(Vector3 value)
        {
        }

        public void OnActivate(Vector3 value)
        {
        }

        private void OnChangeSound()
        {
        }

        /// <summary>
        /// The RPC attribute from VRC.SDKBase marks this method, like PauseSound, for remote
        /// invocation; SendPlayRunningSound and SendPauseSound are the private methods named after
        /// these two.
        /// </summary>
        [RPC]
        public void PlayRunningSound()
        {
        }

        private void UpdateSound()
        {
        }

        private void ApplyRotation()
        {
        }

        public void StopRotating()
        {
        }

        public void ToggleRotating()
        {
        }

        public void ResetRotation()
        {
        }

        private void RefreshState()
        {
        }

        public void PlaySound()
        {
        }

        public void StopSound()
        {
        }

        private void Update()
        {
        }

        private void InitializeAudio()
        {
        }

        public void ToggleSound()
        {
        }

        private void CacheComponents()
        {
        }

        [RPC]
        public void PauseSound()
        {
        }

        private void RegisterEvents()
        {
        }

        public void OnDeactivate(Vector3 value)
        {
        }

        public void EnableRotator()
        {
        }

        public void OnReset(Vector3 value)
        {
        }

        public void DisableRotator()
        {
        }

        private void UnregisterEvents()
        {
        }

        private void SendPlayRunningSound()
        {
        }

        private void Start()
        {
        }

        private void SendPauseSound()
        {
        }

        private void ResumeSound()
        {
        }

        private void StopRunningSound()
        {
        }

        public void SyncState()
        {
        }

        public void RequestState()
        {
        }

        private void OnNetworkReady()
        {
        }

        private void PauseRunningSound()
        {
        }

        private void ClearState()
        {
        }
    }
}
