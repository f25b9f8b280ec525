/*
 * Tests scanners that grade an avatar's audio, cloth, lights and line renderers. Each fact adds
 * children to an avatar carrying a VRC_AvatarDescriptor. ScanAvatar collects the findings for the
 * "standalone" platform, while the light and line renderer facts drive the coroutines directly,
 * using Child and Drain from PerformanceFilterTests. Findings are compared by their name text and
 * by being the same PerformanceRating static field, which the theories look up by name.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using VRCSDK2.Validation.Performance;
using VRCSDK2.Validation.Performance.Scanners;
using Xunit;
using static Tests.Validation.PerformanceFilterTests;

namespace Tests.Validation
{
	public class PerformanceScannerTests : SceneTest
	{
		private readonly GameObject avatar;

		public PerformanceScannerTests()
		{
			avatar = new GameObject("Avatar", typeof(VRCSDK2.VRC_AvatarDescriptor));
		}

		private static T Scanner<T>() where T : AbstractPerformanceScanner => ScriptableObject.CreateInstance<T>();

		private AudioSource Source(string name, AudioClipLoadType loadType, float length, int frequency = 44100)
		{
			var source = Child(avatar, name).AddComponent<AudioSource>();
			// Length, frequency and load type are the inputs the audio grade depends on.
			source.clip = new AudioClip { length = length, frequency = frequency, loadType = loadType };
			return source;
		}

		private List<PerformanceInfo> ScanAvatar<T>() where T : AbstractPerformanceScanner =>
			Scanner<T>().ScanAvatar(avatar, avatar.GetComponent<VRCSDK2.VRC_AvatarDescriptor>(), "standalone").ToList();

		[Fact]
		public void AudioScannerGradesEachClipByAllSources()
		{
			Source("Voice", AudioClipLoadType.DecompressOnLoad, 3f);
			Source("Song", AudioClipLoadType.DecompressOnLoad, 3f);

			var findings = ScanAvatar<AudioPerformanceScanner>();

			// Each source's finding reports the total for both sources: 10.1Mb, twice the 5.0Mb a
			// single such source gets in the theory below.
			Assert.Equal(new[] { "Voice is using about 10.1Mb.", "Song is using about 10.1Mb." }, findings.Select(f => f.Name));
			Assert.All(findings, f => Assert.Same(PerformanceRating.VERYPOOR, f.Level));
			Assert.Equal(typeof(AudioSource), findings[0].Type);
		}

		[Theory]
		[InlineData(AudioClipLoadType.DecompressOnLoad, 3f, 44100, "5.0Mb.", "POOR")]
		[InlineData(AudioClipLoadType.CompressedInMemory, 6.9f, 44100, "3.0Mb.", "MEDIUM")]
		[InlineData(AudioClipLoadType.Streaming, 1f, 44100, "2.5Mb.", "GOOD")]
		[InlineData(AudioClipLoadType.CompressedInMemory, 1f, 11025, "0.6Mb.", "EXCELLENT")]
		public void AudioGradeFollowsWholeSecondsFloorAndBitDepth(AudioClipLoadType loadType, float length, int frequency, string size, string level)
		{
			// A length of 6.9 s is graded like a whole number of seconds, and the other rows vary
			// the load type and frequency.
			Source("Voice", loadType, length, frequency);

			var finding = Assert.Single(ScanAvatar<AudioPerformanceScanner>());

			Assert.Equal("Voice is using about " + size, finding.Name);
			Assert.Same(typeof(PerformanceRating).GetField(level).GetValue(null), finding.Level);
		}

		[Fact]
		public void AudioScannerSkipsClipsButCountsTheirSourcesAndIgnoresNonAvatars()
		{
			Source("Voice", AudioClipLoadType.CompressedInMemory, 1f, 11025);
			Child(avatar, "Silent").AddComponent<AudioSource>();

			var finding = Assert.Single(ScanAvatar<AudioPerformanceScanner>());
			// On its own this clip is 0.6Mb, but the source with no clip still raises the total to
			// 1.3Mb, even though it gets no finding.
			Assert.Equal("Voice is using about 1.3Mb.", finding.Name);

			Object.Destroy(avatar.GetComponent<VRCSDK2.VRC_AvatarDescriptor>());
			// Without an avatar descriptor the scanner returns no findings.
			Assert.Empty(ScanAvatar<AudioPerformanceScanner>());
		}

		private void AddCloth(string name, int vertices, bool skinned)
		{
			// Inactive on purpose: the scanner is expected to find cloth under inactive children
			// too.
			var cape = Child(avatar, name, false);
			var mesh = new Mesh { vertices = new Vector3[vertices] };
			if (skinned) cape.AddComponent<SkinnedMeshRenderer>().sharedMesh = mesh;
			else cape.AddComponent<MeshFilter>().sharedMesh = mesh;
			cape.AddComponent<Cloth>();
		}

		[Fact]
		public void ClothScannerGradesClothByVertices()
		{
			AddCloth("Cape", 600, true);

			var finding = Assert.Single(ScanAvatar<ClothPerformanceScanner>());

			// 600 vertices against a limit of 200 is graded POOR.
			Assert.Equal("Cape is using too many cloth calculation points (600/200).", finding.Name);
			Assert.Same(PerformanceRating.POOR, finding.Level);
		}

		[Theory]
		[InlineData(199, null)]
		[InlineData(200, "EXCELLENT")]
		[InlineData(300, "GOOD")]
		[InlineData(400, "MEDIUM")]
		[InlineData(999, "POOR")]
		[InlineData(1000, "VERYPOOR")]
		public void ClothGradeBoundaries(int vertices, string level)
		{
			// The mesh sits on a MeshFilter here, so the grade does not depend on a skinned
			// renderer. Below 200 vertices there is no finding; 200, 300, 400, 999 and 1000 fall
			// into successive grades.
			AddCloth("Cape", vertices, false);

			var findings = ScanAvatar<ClothPerformanceScanner>();

			if (level == null) Assert.Empty(findings);
			else Assert.Same(typeof(PerformanceRating).GetField(level).GetValue(null), Assert.Single(findings).Level);
		}

		[Fact]
		public void LightScannerCallsBackMetricsAfterAFrame()
		{
			Child(avatar, "Lamp").AddComponent<Light>();
			Child(avatar, "Spare", false).AddComponent<Light>();
			List<AbstractPerformanceMetric> metrics = null;
			var calls = 0;

			var scan = Scanner<LightPerformanceScanner>().RunPerformanceScan(avatar, (target, m) => { calls++; metrics = m; });

			// The coroutine yields once before calling back, so the callback runs only on the
			// second MoveNext.
			Assert.True(scan.MoveNext());
			Assert.Equal(0, calls);
			Assert.False(scan.MoveNext());
			var stats = Assert.IsType<ContainerComponentStatsImpl>(Assert.Single(metrics));
			// The light on the active child counts as current and the one on the inactive child as
			// inactive.
			Assert.Equal((1, 1), (stats.Current, stats.Inactive));
		}

		[Fact]
		public void LightScannerLeavesOutADisabledLightAndCallsBackNullWithoutTarget()
		{
			Child(avatar, "Lamp").AddComponent<Light>();
			// A disabled Light on an active child is left out of both counts.
			Child(avatar, "Off").AddComponent<Light>().enabled = false;
			var results = new List<(GameObject, List<AbstractPerformanceMetric>)>();
			var scanner = Scanner<LightPerformanceScanner>();

			Drain(scanner.RunPerformanceScan(avatar, (target, m) => results.Add((target, m))));
			// With a null target the coroutine yields nothing and calls back with a null target
			// and null metrics.
			Assert.Empty(Drain(scanner.RunPerformanceScan(null, (target, m) => results.Add((target, m)))));

			Assert.Equal(new GameObject[] { avatar, null }, results.Select(r => r.Item1));
			var stats = Assert.IsType<ContainerComponentStatsImpl>(Assert.Single(results[0].Item2));
			Assert.Equal((1, 0), (stats.Current, stats.Inactive));
			Assert.Null(results[1].Item2);
		}

		[Fact]
		public void LineRendererScannerTalliesInactiveRenderersAndWaitsOnce()
		{
			var scanner = Scanner<LineRendererPerformanceScanner>();
			var stats = new PerformanceStats(avatar);
			// Calls Scan with null for the other arguments, an empty rating map and MEDIUM.
			IEnumerable<object> Scan() => Drain(scanner.Scan(null, avatar, stats, new Dictionary<Component, PerformanceRating>(), PerformanceRating.MEDIUM, null));

			Assert.Empty(Scan());

			Child(avatar, "Rope", false).AddComponent<LineRenderer>().sharedMaterials = new Material[2];
			// One inactive line renderer makes the scan yield once, and its two material slots are
			// added to the stats.
			Assert.Single(Scan());
			Assert.Equal(2, stats.LineRendererMaterialCount);
		}
	}
}
