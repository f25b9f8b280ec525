using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace VRCSDK2.Validation.Performance.Scanners
{
	/// <summary>
	/// A scanner asset: each scanner overrides the one scan that it offers; the others find nothing.
	/// </summary>
	public abstract class AbstractPerformanceScanner : ScriptableObject
	{
		public virtual IEnumerable<PerformanceInfo> ScanAvatar(GameObject avatarGameObject, VRC_AvatarDescriptor avatarDescriptor, string platform)
		{
			return Enumerable.Empty<PerformanceInfo>();
		}

		public virtual IEnumerator Run()
		{
			yield break;
		}

		public virtual IEnumerator RunPerformanceScan(GameObject target, Action<GameObject, List<AbstractPerformanceMetric>> resultsCallback, int maxAllowablePoly = 70)
		{
			yield break;
		}

		public virtual IEnumerator Scan(VRC.SDKBase.VRC_SceneDescriptor sceneDescriptor, GameObject avatarObject, PerformanceStats perfStats, Dictionary<Component, PerformanceRating> componentRatings, PerformanceRating ratingThreshold, AutoAvatarPoser autoPoser, Dictionary<GameObject, List<AutoAvatarPoserPair>> autoPoseList = null)
		{
			yield break;
		}

		/// <summary>
		/// An avatar carries an avatar descriptor.
		/// </summary>
		protected static bool LooksLikeAnAvatar(GameObject gameObject)
		{
			return gameObject.GetComponent<VRC.SDKBase.VRC_AvatarDescriptor>() != null;
		}

		/// <summary>
		/// Gathers the target's components of that type, inactive children included; without a
		/// target it calls back null and fails.
		/// </summary>
		protected static bool DoBasicContainerComponentStatsCheck<T>(GameObject target, Action<GameObject, List<AbstractPerformanceMetric>> resultsCallback, out List<T> components, out ContainerComponentStatsImpl stats) where T : Component
		{
			components = null;
			stats = null;
			if (target == null)
			{
				if (resultsCallback != null)
					resultsCallback(target, null);
				return false;
			}
			components = target.GetComponentsInChildren<T>(true).ToList();
			stats = new ContainerComponentStatsImpl();
			return true;
		}

		/// <summary>
		/// Counts the gathered components into the stats, which are the target's metrics.
		/// </summary>
		protected static List<AbstractPerformanceMetric> CalculateStatsForObject<T>(GameObject target, List<T> components, ContainerComponentStatsImpl stats) where T : Component
		{
			stats.Count(components);
			return new List<AbstractPerformanceMetric> { stats };
		}

		protected static void GetComponentsInChildren<T>(GameObject gameObject, bool includeInactive, List<Component> results) where T : Component
		{
			results.Clear();
			results.AddRange(gameObject.GetComponentsInChildren<T>(includeInactive));
		}

		/// <summary>
		/// Lists the renderer with its usage, one per material (each is a draw), and adds that to the total.
		/// </summary>
		protected static void AddRendererUsage(List<KeyValuePair<UnityEngine.Object, double>> usage, ref long total, Renderer renderer)
		{
			int materials = renderer.sharedMaterials.Length;
			usage.Add(new KeyValuePair<UnityEngine.Object, double>(renderer, materials));
			total += materials;
		}

		/// <summary>
		/// What a scan yields to resume on the next frame.
		/// </summary>
		protected static object WaitIfNeeded()
		{
			return null;
		}
	}
}
