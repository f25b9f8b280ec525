/*
 * Unity component storing a team-check flag and a team; its trigger enter and exit handlers are
 * empty.
 */
using UnityEngine;
using VRC.Core;
using VRC.SDK;

namespace VRC.SDK.Internal.Shootout
{
    public class NoFireZone : MonoBehaviour
    {
        public bool useTeamCheck;
        public Team team;

        private void OnTriggerEnter(Collider collider)
        {
        }

        private void OnTriggerExit(Collider collider)
        {
        }
    }
}
