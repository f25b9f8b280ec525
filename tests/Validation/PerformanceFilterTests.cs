/*
 * Tests performance filters that rank an avatar's components against three limits. Each fact adds
 * children to a fresh avatar, wraps it in PerformanceStats, and runs the filter's IterateResults
 * coroutine to the end with Drain. Drain collects every yielded rank, and the Report stub records
 * every message the filter adds. The dynamic bone facts also read the bounds that the filter
 * builds into the stats.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using VRCSDK2.Validation.Performance;
using VRCSDK2.Validation.Performance.Filters;
using Xunit;

namespace Tests.Validation
{
	public class PerformanceFilterTests : SceneTest
	{
		private sealed class Report : IPerformanceResult
		{
			/// <summary>
			/// Public so the facts can count and inspect the messages that were added.
			/// </summary>
			public readonly List<ValidationReportElement> messages = new List<ValidationReportElement>();
			public void AddMessage(ValidationReportElement message) => messages.Add(message);
		}

		private readonly GameObject avatar = new GameObject("Avatar");
		private readonly Report report = new Report();

		/// <summary>
		/// Runs a coroutine to the end synchronously, without frames, and returns every yielded
		/// value in order. PerformanceScannerTests imports it statically.
		/// </summary>
		internal static List<object> Drain(IEnumerator routine)
		{
			var yielded = new List<object>();
			while (routine.MoveNext()) yielded.Add(routine.Current);
			return yielded;
		}

		internal static GameObject Child(GameObject parent, string name, bool active = true)
		{
			var child = new GameObject(name);
			// The child keeps a local position of zero under its parent, and its active flag is
			// set as requested.
			child.transform.SetParent(parent.transform, false);
			child.SetActive(active);
			return child;
		}

		private static T Filter<T>(params float[] limits) where T : AbstractPerformanceFilter
		{
			var filter = ScriptableObject.CreateInstance<T>();
			filter.limits = limits;
			return filter;
		}

		private void AddAudioSources(int active, int inactive)
		{
			// The first `active` children are active and the rest are inactive, each with one
			// AudioSource.
			for (var i = 0; i < active + inactive; i++) Child(avatar, "Voice" + i, i < active).AddComponent<AudioSource>();
		}

		[Fact]
		public void AudioFilterCountsInactiveSourcesAndReportsPoor()
		{
			AddAudioSources(2, 3);

			// Two active and three inactive sources give five in all, above the last limit of 4,
			// so the fact expects Poor.
			var results = Drain(Filter<AudioPerformanceFilter>(0, 2, 4).IterateResults(avatar, new PerformanceStats(avatar), report));

			Assert.Equal(new object[] { Rank.Poor }, results);
			var message = Assert.Single(report.messages);
			Assert.Equal("Audio", message.CriteriaId);
			Assert.Equal(Rank.Poor, message.CurrentRank);
			// The message carries Medium as the highest rank allowed.
			Assert.Same(PerformanceRating.Medium, message.MaximumRank);
			Assert.StartsWith("Your avatar has currently; 2 active audio sources, 3 in inactive child objects.", message.Message);
		}

		[Fact]
		public void ClothFilterReportsAverage()
		{
			Child(avatar, "Cape").AddComponent<Cloth>();

			var results = Drain(Filter<ClothPerformanceFilter>(0, 0, 2).IterateResults(avatar, new PerformanceStats(avatar), report));

			Assert.Equal(new object[] { Rank.Average }, results);
			Assert.Equal("Your avatar has currently have 1 cloth components. Too many cloths impacts performance.", Assert.Single(report.messages).Message);
		}

		[Theory]
		[InlineData(2, Rank.Excellent)]
		[InlineData(3, Rank.Average)]
		[InlineData(4, Rank.Average)]
		[InlineData(5, Rank.Poor)]
		public void RankIsWorseOnlyPastEachLimit(int sources, Rank expected)
		{
			AddAudioSources(sources, 0);

			var results = Drain(Filter<AudioPerformanceFilter>(0, 2, 4).IterateResults(avatar, new PerformanceStats(avatar), report));

			Assert.Equal(new object[] { expected }, results);
			// Excellent adds no message, while any worse rank adds exactly one.
			Assert.Equal(expected == Rank.Excellent ? 0 : 1, report.messages.Count);
		}

		[Fact]
		public void DynamicBoneFilterAddsBonesAndCollidersToBounds()
		{
			var bone = Child(avatar, "Tail").AddComponent<DynamicBone>();
			bone.transform.position = new Vector3(1, 0, 0);
			bone.m_Stiffness = 0.5f;
			bone.m_Radius = 0.1f;
			var collider = Child(avatar, "Hip").AddComponent<DynamicBoneColliderBase>();
			collider.transform.position = new Vector3(0, 2, 0);
			// The fact expects the bounds to take in both the bone at (1, 0, 0) and its collider
			// at (0, 2, 0), giving a max of (1, 2, 0).
			bone.colliders.Add(collider);
			var stats = new PerformanceStats(avatar);

			var results = Drain(Filter<DynamicBonePerformanceFilter>().IterateResults(avatar, stats, report));

			Assert.Equal(2, results.Count);
			var bounds = stats.PerformanceBounds.Value;
			Assert.Equal(new Vector3(0, 0, 0), bounds.min);
			Assert.Equal(new Vector3(1, 2, 0), bounds.max);
		}

		[Fact]
		public void DynamicBonesWithoutEffectAddOnlyTheirCollidersOnce()
		{
			var collider = Child(avatar, "Hip").AddComponent<DynamicBoneColliderBase>();
			collider.transform.position = new Vector3(0, 1, 0);
			var still = Child(avatar, "Still").AddComponent<DynamicBone>();
			still.transform.position = new Vector3(9, 9, 9);
			// Neither bone adds its own position: "Still" sets only a radius, and "Thin" is
			// inactive with a radius near zero.
			still.m_Radius = 1f;
			var thin = Child(avatar, "Thin", false).AddComponent<DynamicBone>();
			thin.transform.position = new Vector3(-9, 0, 0);
			thin.m_Elasticity = 0.3f;
			thin.m_Radius = 0.00001f;
			still.colliders.Add(collider);
			thin.colliders.Add(collider);
			var stats = new PerformanceStats(avatar);

			var results = Drain(Filter<DynamicBonePerformanceFilter>().IterateResults(avatar, stats, report));

			Assert.Equal(3, results.Count);
			var bounds = stats.PerformanceBounds.Value;
			// Only the shared collider at (0, 1, 0) ends up in the bounds, so they shrink to a
			// zero-size box at that point.
			Assert.Equal(new Vector3(0, 1, 0), bounds.center);
			Assert.Equal(Vector3.zero, bounds.size);
		}
	}
}
