/*
 * Counts the materials used by the line renderers on an avatar and stores the total in the
 * performance stats. Scan is an iterator, so none of its work runs until the caller enumerates it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VRCSDK2;
using VRCSDK2.Validation.Performance.Stats;
using UnityEngine;

namespace VRCSDK2.Validation.Performance.Scanners
{
	/// <summary>
	/// This attribute lets instances of this scanner be created as assets from the Unity editor's
	/// Create menu.
	/// </summary>
	[CreateAssetMenu(menuName = "WeldaRia SDK/Performance Scanners/Line Renderer")]
	public sealed class LineRendererPerformanceScanner : AbstractPerformanceScanner
	{
		/// <summary>
		/// Scans every line renderer under avatarObject and adds each one's resources to a running
		/// tally, which the stats keep.
		/// </summary>
		public override IEnumerator Scan(VRC.SDKBase.VRC_SceneDescriptor sceneDescriptor, GameObject avatarObject, PerformanceStats perfStats, Dictionary<Component, PerformanceRating> componentRatings, PerformanceRating ratingThreshold, AutoAvatarPoser autoPoser, Dictionary<GameObject, List<AutoAvatarPoserPair>> autoPoseList = null)
		{
			List<Component> lineRenderers = new List<Component>();
			GetComponentsInChildren<LineRenderer>(avatarObject, true, lineRenderers);

			// With no line renderers, the method returns before any stats field is written, so the
			// material count is left as it was rather than set to zero.
			if (lineRenderers.Count == 0)
				yield break;

			long materialCount = 0L;
			List<KeyValuePair<UnityEngine.Object, double>> usage = new List<KeyValuePair<UnityEngine.Object, double>>();
			foreach (LineRenderer lineRenderer in lineRenderers)
				AddRendererUsage(usage, ref materialCount, lineRenderer);
			perfStats.LineRendererMaterialCount = materialCount;

			yield return WaitIfNeeded();
		}
	}
}
