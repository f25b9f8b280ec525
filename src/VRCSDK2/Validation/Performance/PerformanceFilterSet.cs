using UnityEngine;
using VRCSDK2.Validation.Performance.Filters;

namespace VRCSDK2.Validation.Performance
{
    /// <summary>
    /// Lets the set be created from Unity's Assets &gt; Create menu as an asset file.
    /// </summary>
    [CreateAssetMenu(fileName = "New Performance Filter Set", menuName = "VRCSDK/Validation/Performance/Performance Filter Set", order = 2)]
    public class PerformanceFilterSet : ScriptableObject
    {
        /// <summary>
        /// Filters to run on avatars, kept in the order set in the inspector.
        /// </summary>
        public AbstractPerformanceFilter[] performanceFilters;
    }
}
