using UnityEngine;
using VRCSDK2.Validation.Performance.Scanners;

namespace VRCSDK2.Validation.Performance
{
    /// <summary>
    /// Lets designers create this set as a project asset from the Create menu.
    /// </summary>
    [CreateAssetMenu]
    public class PerformanceScannerSet : ScriptableObject
    {
        /// <summary>
        /// Scanners are kept in editor order; null entries are possible.
        /// </summary>
        public AbstractPerformanceScanner[] performanceScanners;
    }
}
