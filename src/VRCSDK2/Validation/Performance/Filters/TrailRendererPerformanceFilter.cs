/*
 * Declares a sealed filter type with no members of its own, so all its behaviour comes from
 * AbstractPerformanceFilter.
 */
using UnityEngine;

namespace VRCSDK2.Validation.Performance.Filters
{
	/// <summary>
	/// Adds a Unity editor Create menu entry and a default file name for assets of this type.
	/// </summary>
	[CreateAssetMenu(fileName = "TrailRendererPerformanceFilter", menuName = "WeldaRia SDK/Performance Filters/Trail Renderer Filter")]
	public sealed class TrailRendererPerformanceFilter : AbstractPerformanceFilter
	{
	}
}
