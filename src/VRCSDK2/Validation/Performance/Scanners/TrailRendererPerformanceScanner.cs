/*
 * Declares a scanner type with no members of its own, so it keeps whatever
 * AbstractPerformanceScanner provides.
 */
using UnityEngine;

namespace VRCSDK2.Validation.Performance.Scanners
{
    /// <summary>
    /// Lets instances be created as assets from the Unity editor's Create menu, with the class name
    /// as the default file name.
    /// </summary>
    [CreateAssetMenu(menuName = "VRC SDK/Performance Scanners/Trail Renderer", fileName = nameof(TrailRendererPerformanceScanner))]
    public sealed class TrailRendererPerformanceScanner : AbstractPerformanceScanner
    {
    }
}
