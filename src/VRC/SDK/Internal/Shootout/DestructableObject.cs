/*
 * Holds inspector-set and runtime fields for a Unity component linked to an IVRC_Destructible; it
 * declares no methods, so nothing shown here reads or writes them.
 */
using UnityEngine;
using VRC.SDKBase;

namespace VRC.SDK.Internal.Shootout
{
    public class DestructableObject : MonoBehaviour
    {
        [Tooltip("Target effects")]
        public GameObject effect;

        [Tooltip("Maximum time in seconds before container reset")]
        public float maxResetTime;

        [Tooltip("Minimum time in seconds before container reset")]
        public float minResetTime;

        private IVRC_Destructible destructible;

        private bool isInitialized;

        private bool isResetting;

        /// <summary>
        /// Public so other code can set it, but hidden from the Inspector so it is not edited by
        /// hand.
        /// </summary>
        [HideInInspector]
        public bool objectState;

        private float resetTime;

        public Collider col;

        public Renderer rend;
    }
}
