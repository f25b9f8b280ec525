/*
 * Declares a sealed light performance filter with no members of its own, inheriting everything
 * from AbstractPerformanceFilter.
 */
using UnityEngine;
using VRC.SDKBase;
using VRC.SDKBase.Validation.Performance;
using VRC.SDKBase.Validation.Performance.Stats;

namespace VRCSDK2.Validation.Performance.Filters
{
	/// <summary>
	/// CreateAssetMenu lets instances be created as assets from Unity's Create menu.
	/// </summary>
	[CreateAssetMenu(menuName = "VRC SDK/Performance/Light Performance Filter")]
	public sealed class LightPerformanceFilter : AbstractPerformanceFilter
	{
	}
}
