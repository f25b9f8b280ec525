/*
 * Declares a sealed scanner that adds no members, so all its behavior comes from
 * AbstractPerformanceScanner.
 */
using UnityEngine;
using VRCSDK2.Validation.Performance.Stats;

namespace VRCSDK2.Validation.Performance.Scanners
{
    /// <summary>
    /// Lets Unity's editor create instances as assets from the Create menu at this path.
    /// </summary>
    [CreateAssetMenu(menuName = "Validation/Performance/Scanners/Animator Performance Scanner")]
    public sealed class AnimatorPerformanceScanner : AbstractPerformanceScanner
    {
    }
}
