/*
 * A Unity MonoBehaviour in the MeetingBunker namespace that holds UI and audio references for a
 * per-player timer display, together with private timer state. Its public methods each take a
 * VRCPlayerApi, and StartUserTimer is the only member marked with the [RPC] attribute. The
 * formatting helpers each take a float number of seconds and return null for every input.
 */
using UnityEngine;
using UnityEngine.UI;
using VRC.SDKBase;
using VRCSDK2;

namespace VRC.SDK.Internal.MeetingBunker
{
    public class UsernameDisplay : MonoBehaviour
    {
        /// <summary>
        /// Public fields are serialized by Unity, so these references are normally assigned in the
        /// Inspector and stay null until they are set there or by another script.
        /// </summary>
        public Text titleText;
        public Text timeText;
        public AudioClip finishSound;
        /// <summary>
        /// Nothing in this class clamps this value, so any float set in the Inspector is kept as it
        /// is.
        /// </summary>
        public float volume;
        /// <summary>
        /// Uses the fully qualified VRCSDK2 type name, although the namespace is also imported
        /// above.
        /// </summary>
        public VRCSDK2.VRC_DataStorage VRCdata;
        /// <summary>
        /// Private fields are not serialized by Unity, so each instance starts with elapsedTime at
        /// 0, isRunning false and currentPlayerId 0.
        /// </summary>
        private float elapsedTime;
        private bool isRunning;
        private int currentPlayerId;

        public void SelectPlayer(VRCPlayerApi player)
        {
        }

        private void HandlePlayerSelected(VRCPlayerApi player)
        {
        }

        void Update()
        {
        }

        public void PauseUserTimer(VRCPlayerApi player)
        {
        }

        public void ResumeUserTimer(VRCPlayerApi player)
        {
        }

        public void ResetUserTimer(VRCPlayerApi player)
        {
        }

        private void ApplyTimerStart(VRCPlayerApi player)
        {
        }

        public void StopUserTimer(VRCPlayerApi player)
        {
        }

        /// <summary>
        /// StartUserTimer carries [RPC], unlike the other public timer methods such as
        /// PauseUserTimer, StopUserTimer and ToggleUserTimer.
        /// </summary>
        [RPC]
        public void StartUserTimer(VRCPlayerApi player)
        {
        }

        private void ApplyTimerStop(VRCPlayerApi player)
        {
        }

        private string FormatTime(float seconds)
        {
            // Returns null whatever seconds value is passed, and the other Format methods do the
            // same.
            return null;
        }

        private string FormatMinutes(float seconds)
        {
            return null;
        }

        private void RefreshDisplay()
        {
        }

        private void PlayFinishSound()
        {
        }

        private void ClearDisplay()
        {
        }

        private void ApplyTimerReset(VRCPlayerApi player)
        {
        }

        private void UpdateTitle()
        {
        }

        private void ApplyTimerPause(VRCPlayerApi player)
        {
        }

        private string FormatSeconds(float seconds)
        {
            return null;
        }

        private void UpdateTimeText()
        {
        }

        private string FormatHours(float seconds)
        {
            return null;
        }

        private void SaveState()
        {
        }

        public void RequestTimerSync(VRCPlayerApi player)
        {
        }

        private void LoadState()
        {
        }

        private string FormatShort(float seconds)
        {
            return null;
        }

        private void ApplyTimerResume(VRCPlayerApi player)
        {
        }

        private void OnNetworkReady()
        {
        }

        private void SyncTimerToPlayer(VRCPlayerApi player)
        {
        }

        private void OnPlayerLeft(VRCPlayerApi player)
        {
        }

        private void HandlePlayerJoined(VRCPlayerApi player)
        {
        }

        private void ResetState()
        {
        }

        private void StartTimer()
        {
        }

        private void StopTimer()
        {
        }

        private void SetOwner(VRCPlayerApi player)
        {
        }

        private void CheckFinished()
        {
        }

        private string FormatLong(float seconds)
        {
            return null;
        }

        public void ToggleUserTimer(VRCPlayerApi player)
        {
        }

        private string FormatRemaining(float seconds)
        {
            return null;
        }

        public void ShowUsername(VRCPlayerApi player)
        {
        }

        private void ApplyUsername(VRCPlayerApi player)
        {
        }

        private string FormatElapsed(float seconds)
        {
            return null;
        }

        private void HideDisplay()
        {
        }
    }
}
