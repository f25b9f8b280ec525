/*
 * A Unity component for a block, holding its renderer, collider, audio bank, disc reference and an
 * active flag, with several public methods that take an active state and a notify flag.
 */
using UnityEngine;
using VRC;
using VRCSDK2;

namespace DiskWars
{
    public class SpleefBlock : MonoBehaviour
    {
        public void ApplyBlockState(bool active, bool notify)
        {
        }

        public void UpdateBlockState(bool active, bool notify)
        {
        }

        public void ToggleBlock(bool active, bool notify)
        {
        }

        /// <summary>
        /// Unity calls Awake once when the component loads, before any Start call.
        /// </summary>
        private void Awake()
        {
        }

        /// <summary>
        /// Unity calls this on physical contact with another collider, which needs a non-kinematic
        /// Rigidbody on one side.
        /// </summary>
        private void OnCollisionEnter(Collision collision)
        {
        }

        [VRC.SDKBase.RPC]
        public void SetBlockActive(bool active, bool notify)
        {
        }

        public void SetBlockState(bool active, bool notify)
        {
        }

        public void RefreshBlock(bool active, bool notify)
        {
        }

        public void ChangeBlockState(bool active, bool notify)
        {
        }

        public void SetBlockEnabled(bool active, bool notify)
        {
        }

        /// <summary>
        /// HideInInspector keeps this public field serialized but hidden in the Inspector.
        /// </summary>
        [HideInInspector]
        public Renderer rend;

        private VRC_AudioBank audioBank;

        private Collider blockCollider;

        private TronDisc disc;

        [HideInInspector]
        public bool isActive;
    }
}
