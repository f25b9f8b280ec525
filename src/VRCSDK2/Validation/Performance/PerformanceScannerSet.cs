using UnityEngine;
using VRCSDK2.Validation.Performance.Scanners;

namespace VRCSDK2.Validation.Performance
{
    /// <summary>
    /// Lets designers create this set as a project asset from the Create menu.
    /// This also defaults to PerformanceRules and menu order 34, matching the rule set.
    /// </summary>
    [CreateAssetMenu(menuName = "WeldaRia/Avatar Performance Scanner Set", fileName = "PerformanceRules", order = 34)]
    public class PerformanceScannerSet : ScriptableObject
    {
        /// <summary>
        /// Scanners are kept in editor order; null entries are possible.
        /// </summary>
        public AbstractPerformanceScanner[] performanceScanners;
    }
}
