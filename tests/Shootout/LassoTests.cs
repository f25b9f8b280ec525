/*
 * Tests the Lasso and LassoProjectile pair using one held lasso and targets on the Environment
 * layer. Errors logged by the engine are collected between construction and Dispose. The numbers
 * that follow trace the projectile's steps and show when the shot ends. Only the owner of the
 * pickup shoots, and only the owner of the projectile hides it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using VRC.SDK.Internal.Shootout;
using VRC.SDKBase;
using VRCSDK2;
using Xunit;

namespace Tests.Shootout
{
	/// <summary>A held lasso at the origin aiming along +z: rope origin at z 1, projectile spawn at z 1.5.</summary>
	public class LassoTests : SceneTest, IDisposable
	{
		private readonly List<string> errors = new List<string>();
		private readonly Lasso lasso;
		private readonly LassoProjectile projectile;

		public LassoTests()
		{
			// Collects every error log line, so AwakeReportsMissingReferences can check the exact
			// messages.
			Application.logMessageReceived += OnLog;
			var holder = new GameObject("Lasso");
			// The holder stays inactive until every reference is set, so its startup code finds
			// them all and logs nothing.
			holder.SetActive(false);
			lasso = holder.AddComponent<Lasso>();
			lasso.pickup = holder.GetComponent<VRC_Pickup>();
			lasso.pickup.currentPlayer = Networking.LocalPlayer;
			lasso.projectileOrigin = Point(holder, "Origin", 1f);
			lasso.rayCastLoc = Point(holder, "RayCastLoc", 1.5f);
			lasso.bounceOffLayers = LayerMask.GetMask("Environment");
			lasso.lr = holder.AddComponent<LineRenderer>();
			var shot = new GameObject("Projectile");
			projectile = shot.AddComponent<LassoProjectile>();
			projectile.lassoColldier = shot.AddComponent<SphereCollider>();
			lasso.projectile = shot;
			lasso.lassoProjectile = projectile;
			holder.SetActive(true);
		}

		/// <summary>
		/// xUnit calls Dispose after each test. Dropping the handler here keeps one test's logs out
		/// of the next test's list.
		/// </summary>
		public void Dispose() => Application.logMessageReceived -= OnLog;

		private void OnLog(string message, string stackTrace, LogType type)
		{
			if (type == LogType.Error) errors.Add(message);
		}

		private static Transform Point(GameObject parent, string name, float z)
		{
			var point = new GameObject(name).transform;
			point.SetParent(parent.transform);
			point.position = new Vector3(0f, 0f, z);
			return point;
		}

		/// <summary>A box one unit wide centred at z on the Environment layer, with 3 hit points.</summary>
		private static Health Target(float z, bool pickup = true, bool body = true)
		{
			// The target is on the same layer as the lasso's bounce mask, so the shot can hit it.
			var go = new GameObject("Target") { layer = LayerMask.NameToLayer("Environment") };
			go.transform.position = new Vector3(0f, 0f, z);
			go.AddComponent<BoxCollider>();
			if (pickup) go.AddComponent<VRC_Pickup>();
			if (body) go.AddComponent<Rigidbody>();
			var health = go.AddComponent<Health>();
			health.hitPoints = 3;
			return health;
		}

		/// <summary>
		/// A bare lasso logs two errors, in this order.
		/// </summary>
		[Fact]
		public void AwakeReportsMissingReferences()
		{
			Assert.Empty(errors);

			new GameObject("Bare").AddComponent<Lasso>();

			Assert.Equal(new[] { "[Lasso] Missing Reference On Lasso Script", "Lasso: missing reference to VRC_Pickup" }, errors);
		}

		[Fact]
		public void ShootDamagesAndPullsAPickupInReach()
		{
			var target = Target(5f);

			lasso.Shoot();

			Assert.Equal(2, target.hitPoints);
			// A target in reach loses one of its three hit points and gets a velocity of 70 along
			// the aim.
			Assert.Equal(new Vector3(0f, 0f, 70f), target.GetComponent<Rigidbody>().velocity);
			Assert.Equal(new Vector3(0f, 0f, 1.5f), projectile.transform.position);
			Assert.Equal(Vector3.one * 0.1f, projectile.transform.localScale);
			Assert.True(lasso.shooting);
			Assert.True(projectile.gameObject.activeSelf && projectile.lassoColldier.enabled);
		}

		/// <summary>
		/// Each case leaves out one of the two parts. Without a pickup or a Rigidbody, the hit does
		/// no damage and the target does not move.
		/// </summary>
		[Theory]
		[InlineData(false, true)]
		[InlineData(true, false)]
		public void HitWithoutPickupOrRigidbodyTakesNoDamage(bool pickup, bool body)
		{
			var target = Target(5f, pickup, body);

			lasso.Shoot();

			Assert.Equal(3, target.hitPoints);
			Assert.Equal(Vector3.zero, target.GetComponent<Rigidbody>()?.velocity ?? Vector3.zero);
		}

		[Fact]
		public void WithoutAHitTheShotAimsLassoDistancePastTheOrigin()
		{
			var far = Target(20f);
			// In one 0.1 s frame the projectile moves 14 from its spawn at z 1.5, which is 2 × 70
			// × 0.1.
			lasso.Shoot();

			// Aimed at z 11, the projectile at 15.5 after a frame is still in reach; at 29.5 it is not.
			EngineHost.RunFrame(0.1f);
			Assert.True(lasso.shooting);
			EngineHost.RunFrame(0.1f);
			Assert.False(lasso.shooting);
			Assert.Equal(3, far.hitPoints);
		}

		/// <summary>
		/// Another player owns the lasso, so Shoot neither damages the target nor places the
		/// projectile.
		/// </summary>
		[Fact]
		public void OnlyThePickupsOwnerShoots()
		{
			var target = Target(5f);
			Networking.SetOwner(new VRCPlayerApi { isLocal = false }, lasso.gameObject);

			lasso.Shoot();

			Assert.Equal(3, target.hitPoints);
			Assert.Equal(Vector3.zero, projectile.transform.position);
		}

		[Fact]
		public void FlightMovesTheProjectileAndDrawsTheRopeUntilItCollides()
		{
			Target(5f);
			lasso.Shoot();

			// In a 0.01 s frame the projectile moves twice by 0.7, from 1.5 to 2.9. The rope runs
			// from the origin point to the projectile.
			EngineHost.RunFrame(0.01f);
			Assert.Equal(1.5f + 0.7f + 0.7f, projectile.transform.position.z, 3);
			Assert.Equal(2, lasso.lr.positionCount);
			Assert.Equal(new Vector3(0f, 0f, 1f), lasso.lr.GetPosition(0));
			Assert.Equal(projectile.transform.position, lasso.lr.GetPosition(1));

			// Once hooked, the next frame moves the projectile by a single 0.7 step, from 2.9 to
			// 3.6.
			projectile.SendMessage("OnTriggerEnter", projectile.lassoColldier);
			EngineHost.RunFrame(0.01f);
			Assert.Equal(2.9f + 0.7f, projectile.transform.position.z, 3);

			// Here another player owns the projectile, yet it is inactive once a frame has run
			// after DestroyObjects. Without that frame, as DestroyObjectsEndsTheShot… shows, it
			// stays active.
			Networking.SetOwner(new VRCPlayerApi { isLocal = false }, projectile.gameObject);
			lasso.DestroyObjects();
			EngineHost.RunFrame(0.01f);
			Assert.False(projectile.gameObject.activeSelf);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void FlightEndsPastLassoDistanceAndTheLassoShootsAgain(bool hooked)
		{
			Target(5f);
			lasso.Shoot();
			if (hooked) projectile.SendMessage("OnTriggerEnter", projectile.lassoColldier);

			// 0.3 s of flight ends the shot whether or not the projectile is hooked.
			for (var i = 0; i < 3; i++) EngineHost.RunFrame(0.1f);

			Assert.False(lasso.shooting);
			Assert.False(projectile.gameObject.activeSelf);

			// A new shot starts again from z 1.5 with two steps per frame, so the hooked state has
			// been reset.
			lasso.Shoot();
			Assert.True(lasso.shooting && projectile.gameObject.activeSelf);
			EngineHost.RunFrame(0.01f);
			Assert.Equal(2.9f, projectile.transform.position.z, 3);
		}

		/// <summary>
		/// The shot ends for any caller, but the projectile is hidden only when the local player
		/// owns it.
		/// </summary>
		[Fact]
		public void DestroyObjectsEndsTheShotAndOnlyTheOwnerHidesTheProjectile()
		{
			lasso.Shoot();
			Networking.SetOwner(new VRCPlayerApi { isLocal = false }, projectile.gameObject);
			lasso.DestroyObjects();
			Assert.False(lasso.shooting);
			Assert.True(projectile.gameObject.activeSelf);

			lasso.Shoot();
			lasso.DestroyObjects();
			Assert.False(lasso.shooting);
			Assert.False(projectile.gameObject.activeSelf);
		}

		[Fact]
		public void PickupTakesOwnershipOfTheLasso()
		{
			Networking.SetOwner(new VRCPlayerApi { isLocal = false }, lasso.gameObject);

			lasso.Pickup();

			Assert.True(Networking.IsOwner(lasso.gameObject));
		}

		/// <summary>
		/// Dropping the lasso with no shot in flight leaves the projectile as it was.
		/// </summary>
		[Fact]
		public void DropEndsAShotInFlightOnly()
		{
			lasso._Drop();
			Assert.True(projectile.gameObject.activeSelf);

			lasso.Shoot();
			lasso._Drop();
			Assert.False(lasso.shooting);
			Assert.False(projectile.gameObject.activeSelf);
		}
	}
}
