using System.Collections.Generic;
using UnityEngine;

namespace VRCSDK2.Validation.Performance
{
	public interface IPerformanceStats
	{
		ContainerComponentStatsImpl AudioSourceCount { get; }
		ContainerComponentStatsImpl ClothCount { get; }
		void AddTransformBoundsToPerformanceBounds(Transform transform);
	}

	/// <summary>
	/// Receives a filter's report messages.
	/// </summary>
	public interface IPerformanceResult
	{
		void AddMessage(ValidationReportElement message);
	}

	/// <summary>
	/// An avatar's component counts, and the bounds that the filters add to.
	/// </summary>
	public class PerformanceStats : IPerformanceStats
	{
		public PerformanceStats(GameObject avatar)
		{
			AudioSourceCount.Count(avatar.GetComponentsInChildren<AudioSource>(true));
			ClothCount.Count(avatar.GetComponentsInChildren<Cloth>(true));
		}

		public ContainerComponentStatsImpl AudioSourceCount { get; } = new ContainerComponentStatsImpl();
		public ContainerComponentStatsImpl ClothCount { get; } = new ContainerComponentStatsImpl();

		/// <summary>
		/// The material slots of the line renderers, each one a draw; the line renderer scan sets it.
		/// </summary>
		public long LineRendererMaterialCount { get; set; }

		/// <summary>
		/// The space that the added transforms span; null until one is added.
		/// </summary>
		public Bounds? PerformanceBounds { get; private set; }

		public void AddTransformBoundsToPerformanceBounds(Transform transform)
		{
			var bounds = PerformanceBounds ?? new Bounds(transform.position, Vector3.zero);
			bounds.Encapsulate(transform.position);
			PerformanceBounds = bounds;
		}
	}

	public abstract class AbstractPerformanceMetric
	{
	}

	/// <summary>
	/// How many components of one type a container holds: on active objects (Current) and on inactive ones.
	/// </summary>
	public class ContainerComponentStatsImpl : AbstractPerformanceMetric
	{
		public int Current;
		public int Inactive;

		public void Count<T>(IEnumerable<T> components) where T : Component
		{
			Current = 0;
			Inactive = 0;
			foreach (var component in components)
			{
				if (component.gameObject.activeInHierarchy)
					Current++;
				else
					Inactive++;
			}
		}
	}
}
