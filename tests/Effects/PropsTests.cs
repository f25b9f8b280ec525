/*
 * Tests three scene props. AvatarPedestal makes a delayed request for the avatar list. OBRELINPool
 * fills object and audio pools and hides and shows items. OBRELINRandomize sets scale and rotation
 * on enable.
 */
using System.Linq;
using UnityEngine;
using VRC.Core;
using VRC.SDKBase;
using Xunit;

namespace Tests.Effects
{
	public class PropsTests : SceneTest
	{
		/// <summary>
		/// Builds the pool inactive and activates it only after every field is set, so its startup
		/// code sees the full setup. The crate sits under Shelf at (1, 2, 3) and should be copied
		/// three times, while the speaker should get two Clank sources.
		/// </summary>
		private static (OBRELINPool pool, Transform crate) BuildPool()
		{
			var pool = new GameObject("Pool");
			pool.SetActive(false);
			var component = pool.AddComponent<OBRELINPool>();
			var shelf = new GameObject("Shelf").transform;
			var crate = new GameObject("Crate").transform;
			crate.SetParent(shelf);
			crate.position = new Vector3(1, 2, 3);
			crate.gameObject.AddComponent<Rigidbody>();
			crate.gameObject.AddComponent<OBRELINPoolResetNetworker>();
			crate.gameObject.AddComponent<OBRELINPickupable>();
			var speaker = new GameObject("Speaker").transform;
			speaker.gameObject.AddComponent<AudioSource>();
			component.poolItems = new[] { crate };
			component.poolLength = new[] { 3 };
			component.audioSourcePrefab = speaker;
			component.audioPoolItems = new[] { new AudioClip { name = "Clank" } };
			component.audioPoolLength = new[] { 2 };
			pool.SetActive(true);
			return (component, crate);
		}

		[Fact]
		public void PedestalAsksForTheAvatarListAfterFourAndAHalfSeconds()
		{
			// API.requests is static and SceneTest never clears it, so the test compares counts
			// with the count before the pedestal was added.
			var before = API.requests.Count;
			new GameObject("Pedestal").AddComponent<AvatarPedestal>();

			// Nine half-second frames, 4.5 s in all, send nothing. The tenth frame sends one
			// request for "avatars".
			for (var i = 0; i < 9; i++) EngineHost.RunFrame(0.5f);
			Assert.Equal(before, API.requests.Count);

			EngineHost.RunFrame(0.5f);
			Assert.Equal(before + 1, API.requests.Count);
			Assert.Equal("avatars", API.requests.Last().Value);
		}

		[Fact]
		public void PoolStartFillsTheObjectAndAudioPools()
		{
			var (pool, crate) = BuildPool();
			// This one frame runs Start, which fills both pools.
			EngineHost.RunFrame();

			Assert.Same(pool, OBRELINPool.instance);
			// The copies sit under the crate's own parent, inactive and at its position. The audio
			// sources are children of the pool and are parked at y -100.
			var copies = crate.parent.Cast<Transform>().Where(t => t.name == "Crate(Clone)").ToArray();
			Assert.Equal(3, copies.Length);
			Assert.All(copies, c => Assert.False(c.gameObject.activeSelf));
			Assert.All(copies, c => Assert.Equal(crate.position, c.position));
			var sources = pool.GetComponentsInChildren<AudioSource>();
			Assert.Equal(2, sources.Length);
			Assert.All(sources, s => Assert.Equal("Clank", s.clip.name));
			Assert.All(sources, s => Assert.Equal(new Vector3(0, -100, 0), s.transform.position));
		}

		/// <summary>
		/// Despawn hides the crate, makes its body kinematic and stops it, so the velocity set
		/// above reads zero afterwards.
		/// </summary>
		[Fact]
		public void DespawnHidesAndRestsTheItem()
		{
			var (pool, crate) = BuildPool();
			var body = crate.GetComponent<Rigidbody>();
			body.velocity = Vector3.one;

			pool.Despawn(crate);

			Assert.False(crate.gameObject.activeSelf);
			Assert.True(body.isKinematic);
			Assert.Equal(Vector3.zero, body.velocity);
		}

		[Fact]
		public void ReactivateHandsTheItemBackToTheLocalPlayer()
		{
			var (pool, crate) = BuildPool();
			crate.gameObject.SetActive(false);
			crate.GetComponent<Rigidbody>().isKinematic = true;
			crate.GetComponent<OBRELINPickupable>().parentBackup = crate.parent;
			// Another player owns the crate, so the ownership check at the end shows that
			// Reactivate hands it back to the local player and clears the parent backup.
			Networking.SetOwner(new VRCPlayerApi { isLocal = false }, crate.gameObject);

			pool.Reactivate(crate);

			Assert.True(crate.gameObject.activeSelf);
			Assert.False(crate.GetComponent<Rigidbody>().isKinematic);
			Assert.Null(crate.GetComponent<OBRELINPickupable>().parentBackup);
			Assert.True(Networking.IsOwner(crate.gameObject));
		}

		/// <summary>
		/// An item without OBRELINPoolResetNetworker can still be despawned and reactivated.
		/// </summary>
		[Fact]
		public void AnItemWithoutNetworkerIsOnlyHiddenAndShownAgain()
		{
			var (pool, _) = BuildPool();
			var plain = new GameObject("Plain", typeof(Rigidbody), typeof(OBRELINPickupable)).transform;

			pool.Despawn(plain);
			Assert.False(plain.gameObject.activeSelf);

			pool.Reactivate(plain);
			Assert.True(plain.gameObject.activeSelf);
		}

		[Fact]
		public void RandomizeGivesAUniformScaleAndRotationWithinTheLimits()
		{
			// The seed fixes the random values. Every rotation angle is checked with a margin of
			// 0.01, because Euler angles come back through a quaternion with float error.
			Random.InitState(7);
			var go = new GameObject("Rock");
			go.SetActive(false);
			var randomize = go.AddComponent<OBRELINRandomize>();
			randomize.RandomScale = true;
			randomize.MinScale = 0.5f;
			randomize.MaxScale = 2f;
			randomize.RandomRotation = true;
			randomize.MinRotation = 10f;
			randomize.MaxRotaion = 20f;

			go.SetActive(true);

			var scale = go.transform.localScale;
			Assert.InRange(scale.x, 0.5f, 2f);
			Assert.Equal(new Vector3(scale.x, scale.x, scale.x), scale);
			var euler = go.transform.rotation.eulerAngles;
			Assert.All(new[] { euler.x, euler.y, euler.z }, a => Assert.InRange(a, 9.99f, 20.01f));

			// Enabling the object again rolls a new scale.
			go.SetActive(false);
			go.SetActive(true);
			Assert.NotEqual(scale, go.transform.localScale);
		}

		/// <summary>
		/// With both options off, the scale limits of 3 and 4 are ignored: the scale is one and the
		/// starting 90° turn is reset to identity.
		/// </summary>
		[Fact]
		public void RandomizeWithBothOffGivesUnitScaleAndNoRotation()
		{
			var go = new GameObject("Rock");
			go.SetActive(false);
			var randomize = go.AddComponent<OBRELINRandomize>();
			randomize.MinScale = 3f;
			randomize.MaxScale = 4f;
			go.transform.rotation = Quaternion.Euler(0, 90, 0);

			go.SetActive(true);

			Assert.Equal(Vector3.one, go.transform.localScale);
			Assert.Equal(Quaternion.identity, go.transform.rotation);
		}
	}
}
