/*
 * Holds the settings and state fields of a projectile-firing weapon: projectile prefab and spawn
 * point, firing values, magazine and reload options, a pickup reference, and trigger targets for
 * fire, dry fire and reload.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using VRC.SDK3.Components;
using VRC.SDK3.Components.Video;
using VRC.SDKBase;
using VRC.Udon;

namespace VRC.SDK.Internal.Shootout
{
    public class ProjectileWeapon : MonoBehaviour
    {
        public enum ReloadType
        {
            None,
            DownToReload,
            AutoReload
        }
        public GameObject projectilePrefab;
        public Transform projectileSpawn;
        public float speed;
        public float damage;
        public float fireRate;
        private bool hasFired;

        public int magazineSize;
        public ReloadType reloadType;
        public float autoReloadDelay;
        /// <summary>
        /// HideInInspector keeps this public field out of the Unity Inspector while other scripts
        /// can still read and set it.
        /// </summary>
        [HideInInspector] public float emptyAutoReloadDelayTimer;
        public float autoReloadDelayTimer;
        [HideInInspector] public int currentAmmo;

        protected VRCSDK2.VRC_Pickup pickup;

        public VRC_Trigger.CustomTriggerTarget OnFire;
        public VRC_Trigger.CustomTriggerTarget OnDryFire;
        public VRC_Trigger.CustomTriggerTarget OnReload;

        /// <summary>
        /// Static, so one list is shared by every ProjectileWeapon instance.
        /// </summary>
        private static List<UnsyncedProjectile> projectiles;
    }
}
