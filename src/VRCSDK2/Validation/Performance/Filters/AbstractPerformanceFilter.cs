using UnityEngine;

namespace VRCSDK2.Validation.Performance.Filters
{
    /// <summary>
    /// Derives from ScriptableObject so each filter is stored and configured as an asset.
    /// </summary>
    public abstract class AbstractPerformanceFilter : ScriptableObject
    {
    }
}
