/*
 * Declares an empty ScriptableObject type, whose instances can be kept as assets.
 */
using UnityEngine;

namespace VRCSDK2.Validation.Performance.Stats
{
	public class AvatarPerformanceStatsLevel : ScriptableObject
	{
	}
}
