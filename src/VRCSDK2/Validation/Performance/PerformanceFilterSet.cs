using UnityEngine;
using VRCSDK2.Validation.Performance.Filters;

namespace VRCSDK2.Validation.Performance
{
    /// <summary>
    /// Lets the set be created from Unity's Assets &gt; Create menu as an asset file.
    /// New assets from this menu entry start with the file name PerformanceRules.
    /// </summary>
    [CreateAssetMenu(menuName = "WeldaRia/Avatar Performance Rule Set", fileName = "PerformanceRules", order = 34)]
    public class PerformanceFilterSet : ScriptableObject
    {
        /// <summary>
        /// Filters to run on avatars, kept in the order set in the inspector.
        /// </summary>
        public AbstractPerformanceFilter[] performanceFilters;
    }
}
