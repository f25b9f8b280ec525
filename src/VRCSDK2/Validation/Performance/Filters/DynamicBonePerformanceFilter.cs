/*
 * Walks the dynamic bones returned by FindPerformanceStats, yielding once per bone, and passes
 * transforms to the stats' AddTransformBoundsToPerformanceBounds. Colliders are gathered from
 * every non-null bone into a set and added after the bone loop.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace VRCSDK2.Validation.Performance.Filters
{
    [CreateAssetMenu(menuName = "VRC/Performance Filter/Dynamic Bone")]
    public sealed class DynamicBonePerformanceFilter : AbstractPerformanceFilter
    {
        /// <summary>
        /// Stores the target and stats in inherited fields; nothing in Compute runs until the
        /// caller iterates the returned enumerator.
        /// </summary>
        public override IEnumerator IterateResults(GameObject targetObject, IPerformanceStats preFilterStats, IPerformanceResult resultHandler)
        {
            this.targetObject = targetObject;
            PerformanceStats = preFilterStats;
            return Compute();
        }

        private IEnumerator Compute()
        {
            // A set, so a collider shared by several bones is added only once.
            var colliders = new HashSet<DynamicBoneColliderBase>();

            foreach (var dynamicBone in FindPerformanceStats<DynamicBone>())
            {
                // Yields before the null check, so null bones still cost a step.
                yield return null;

                if (dynamicBone == null)
                    continue;

                // Runs before the stiffness check, so bones skipped below still contribute their
                // colliders.
                foreach (var dynamicBoneCollider in dynamicBone.colliders)
                {
                    if (dynamicBoneCollider == null)
                        continue;

                    colliders.Add(dynamicBoneCollider);
                }

                // ignore dynamic bones with both of these values at zero.
                // these dynamic bones do not have any effect ingame.
                if (Mathf.Approximately(0, dynamicBone.m_Stiffness)
                    && Mathf.Approximately(0, dynamicBone.m_Elasticity))
                {
                    continue;
                }

                // A radius of 0.00005 is skipped, while 0.0001 counts.
                if (dynamicBone.m_Radius >= 0.0001f)
                {
                    PerformanceStats.AddTransformBoundsToPerformanceBounds(dynamicBone.transform);
                }
            }

            foreach (var dynamicBoneCollider in colliders)
            {
                yield return null;
                PerformanceStats.AddTransformBoundsToPerformanceBounds(dynamicBoneCollider.transform);
            }
        }
    }
}
