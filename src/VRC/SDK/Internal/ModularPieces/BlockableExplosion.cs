/*
 * Exposes an explosion's settings as public fields that Unity serializes and shows in the
 * inspector, each labelled by its Tooltip attribute: a prefab, damage amount, radius and falloff
 * curve, flags for self damage, friendly fire, damage through objects and triggering on enable,
 * and rigidbody force settings. Explode is the public entry point and carries the VRC.SDKBase.RPC
 * attribute, while Start and OnDrawGizmos are Unity messages the engine calls by name.
 */
using System.Collections.Generic;
using UnityEngine;

namespace VRC.SDK.Internal.ModularPieces
{
    public class BlockableExplosion : MonoBehaviour
    {
        [Tooltip("The prefab to instantiate when the explosion occurs.")]
        public GameObject explosionPrefab;

        [Tooltip("Maximum damage the explosion can deal.")]
        public float maxDamage;

        [Tooltip("Radius of the explosion in world units.")]
        public float radius;

        [Tooltip("Whether the explosion should deal damage to the user / self.")]
        public bool dealDamageToSelf;

        [Tooltip("Whether the explosion damage can pass through objects.")]
        public bool damageThroughObjects;

        [Tooltip("Damage falloff curve as a function of distance to the center.")]
        public AnimationCurve damageCurve;

        [Tooltip("If true, the explosion triggers when the object is enabled.")]
        public bool explodeOnEnable;

        [Tooltip("Whether friendly fire damage is applied.")]
        public bool friendlyFire;

        [Tooltip("Whether to apply force to rigidbodies hit by the explosion.")]
        public bool applyForceToRigidbodies;

        /// <summary>
        /// Unity's ForceMode decides how force is applied: Force and Acceleration act over time,
        /// Impulse and VelocityChange act at once, and Acceleration and VelocityChange ignore mass.
        /// </summary>
        [Tooltip("The force mode used when applying force to rigidbodies.")]
        public ForceMode forceMode;

        [Tooltip("The strength of the force applied.")]
        public float force;

        [Tooltip("An extra upwards modifier added to the applied force.")]
        public float upwardsModifier;

        [Tooltip("Locations used for ray casts used to apply directional force.")]
        public Vector3[] rayCastLocs;

        private int _someInt;
        private bool _someBool;
        private bool _someBool2;
        private Collider[] _colliders;
        private List<Collider> _colliderList;
        private Collider _collider;

        /// <summary>
        /// Triggers the explosion.
        /// </summary>
        [VRC.SDKBase.RPC]
        public void Explode()
        {
        }

        /// <summary>
        /// Unity calls this in the editor as the scene view draws, whether or not the object is
        /// selected.
        /// </summary>
        private void OnDrawGizmos()
        {
        }

        /// <summary>
        /// Unity calls this once, before the first frame update, and only while the component is
        /// enabled.
        /// </summary>
        private void Start()
        {
        }
    }
}
