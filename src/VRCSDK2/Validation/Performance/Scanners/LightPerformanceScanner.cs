/*
 * Scans a target's lights as a stepped enumerator: a base-class check supplies the list of lights
 * and container stats or ends the scan, null and disabled lights are dropped, and after one yield
 * the remaining lights become metrics passed to the callback with the target.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace VRCSDK2.Validation.Performance.Scanners
{
    [CreateAssetMenu(menuName = "WeldaRia SDK/Performance Scanners/Lights")]
    public sealed class LightPerformanceScanner : AbstractPerformanceScanner
    {
        public override IEnumerator RunPerformanceScan(
            GameObject target,
            System.Action<GameObject, List<AbstractPerformanceMetric>> resultsCallback,
            int maxAllowablePoly = 70)
        {
            List<Light> components;
            ContainerComponentStatsImpl containerComponentStatsImpl;
            // When this check fails the scan stops here and the callback is never called.
            if (!DoBasicContainerComponentStatsCheck(target, resultsCallback, out components, out containerComponentStatsImpl))
                yield break;
            for (int i = 0; i < components.Count; i++)
            {
                // A null or disabled light is left out of the metrics; the other lights are still
                // measured.
                if (components[i] == null || !components[i].enabled)
                {
                    // Decrementing i re-checks the slot that the removal shifted down; with [null,
                    // A], i goes 0 to -1, then the loop brings it back to 0 and A is checked.
                    components.RemoveAt(i--);
                }
            }

            // Hands control back once to whatever steps this enumerator before the metrics are
            // computed.
            yield return 0;
            if (resultsCallback != null)
                resultsCallback(target, CalculateStatsForObject(target, components, containerComponentStatsImpl));
        }
    }
}
