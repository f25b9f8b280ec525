/*
 * Exercises three gameplay pieces in a scene run by EngineHost: a timed teleporter, an unsynced
 * projectile and a force mover. Helpers build each piece and run a frame so its start-up code
 * runs. The facts then read public results, or reach private fields through reflection with
 * Field<T>. The projectile facts move the shot by hand between fixed 0.1 s frames and put a box
 * wall on the Environment layer in its path, so the distance the shot may travel each frame is
 * known in advance.
 */
using System.Reflection;
using UnityEngine;
using VRC.SDK.Internal.ModularPieces;
using VRC.SDK.Internal.Shootout;
using Xunit;

namespace Tests.Shootout
{
	public class PiecesTests : SceneTest
	{
		/// <summary>
		/// Reflection returns null when T has no private instance field of that name, so a
		/// misspelled name shows up as a null reference at SetValue or GetValue.
		/// </summary>
		private static FieldInfo Field<T>(string name) => typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);

		private static (TimedTeleporter, GameObject) Teleporter()
		{
			var teleporter = new GameObject("Teleporter").AddComponent<TimedTeleporter>();
			teleporter.teleportingSound = new AudioClip();
			teleporter.progressMeterScaler = new GameObject("Scaler");
			teleporter.progressMeterScaler.transform.localScale = new Vector3(0.2f, 2f, 0.5f);
			// Lets Start run; the scaler begins at (0.2, 2, 0.5) so the facts can see which axes
			// Start rewrites and which it keeps.
			EngineHost.RunFrame();
			return (teleporter, teleporter.progressMeterScaler);
		}

		[Fact]
		public void TeleporterStartAddsItsSoundAndSquaresTheMeter()
		{
			var (teleporter, scaler) = Teleporter();

			var sound = teleporter.GetComponent<AudioSource>();
			Assert.Same(teleporter.teleportingSound, sound.clip);
			Assert.False(sound.loop);
			Assert.False(sound.playOnAwake);
			// Start is expected to set x and z of the meter to 1 and keep y at 2.
			Assert.Equal(new Vector3(1f, 2f, 1f), scaler.transform.localScale);
		}

		[Fact]
		public void CancelTeleportClearsTheStateAndResetsTheMeter()
		{
			var (teleporter, scaler) = Teleporter();
			// Shrinking y mimics a partly filled meter, so the reset to (1, 2, 1) below is
			// visible.
			scaler.transform.localScale = new Vector3(1f, 0.5f, 1f);
			// Private flags are forced so the teleporter is in the middle of a teleport without
			// any player or trigger being involved.
			Field<TimedTeleporter>("isTeleporting").SetValue(teleporter, true);
			Field<TimedTeleporter>("timePassed").SetValue(teleporter, 4f);
			Field<TimedTeleporter>("canTeleport").SetValue(teleporter, false);

			teleporter.CancelTeleport();

			Assert.Equal(new Vector3(1f, 2f, 1f), scaler.transform.localScale);
			Assert.Equal(false, Field<TimedTeleporter>("isTeleporting").GetValue(teleporter));
			Assert.Equal(0f, Field<TimedTeleporter>("timePassed").GetValue(teleporter));
			Assert.Equal(true, Field<TimedTeleporter>("canTeleport").GetValue(teleporter));
		}

		/// <summary>Starts a projectile at the origin and moves it 0.5 along z before its next frame.</summary>
		private static (Transform, Vector3) FlyOneFrame()
		{
			var shot = new GameObject("Bullet").AddComponent<VRC.SDK.Internal.Shootout.UnsyncedProjectile>().transform;
			EngineHost.RunFrame(0.1f);
			// The first frame's path runs from the origin toward (0, 0, 1) with half of gravity
			// times 0.1 added; with gravity at (0, -9.81, 0) that is (0, -0.4905, 1). Expected
			// landings are measured along this direction.
			var predictedEnd = new Vector3(0f, 0f, 1f) + Physics.gravity / 2f * 0.1f;
			shot.position = new Vector3(0f, 0f, 0.5f);
			EngineHost.RunFrame(0.1f);
			return (shot, predictedEnd);
		}

		private static void Wall(float face, string tag = "Untagged")
		{
			var wall = new GameObject("Wall") { layer = LayerMask.NameToLayer("Environment"), tag = tag };
			// A BoxCollider's default size is 1, so centring the box at face + 0.5 puts its near
			// side at z = face.
			wall.transform.position = new Vector3(0f, 0f, face + 0.5f);
			wall.AddComponent<BoxCollider>();
		}

		private static void AssertNear(Vector3 expected, Vector3 actual) =>
			Assert.True((expected - actual).magnitude < 1e-4f, $"expected {expected}, got {actual}");

		[Fact]
		public void UnsyncedProjectileFliesOnAndChecksLaterFramesWhileNothingIsHit()
		{
			var (shot, _) = FlyOneFrame();
			// With nothing in the way, the shot keeps the position it was given.
			Assert.Equal(new Vector3(0f, 0f, 0.5f), shot.position);

			Wall(1.2f);
			EngineHost.RunFrame(0.1f);
			shot.position = new Vector3(0f, 0f, 1f);
			EngineHost.RunFrame(0.1f);

			var step = new Vector3(0f, 0f, 1f) + Physics.gravity / 2f * 0.1f;
			// The second check starts from 0.5 and is expected to stop 0.6 along its step
			// direction, short of the wall whose face is at 1.2.
			AssertNear(new Vector3(0f, 0f, 0.5f) + step.normalized * 0.6f, shot.position);
		}

		[Theory]
		[InlineData("Untagged", 0.7f)]
		[InlineData("InstantBullet", 0.8f)]
		public void UnsyncedProjectileStopsAtAWallInItsPath(string tag, float landing)
		{
			Wall(0.8f, tag);

			var (shot, predictedEnd) = FlyOneFrame();

			// An untagged wall at 0.8 stops the shot at 0.7 along the predicted direction, and an
			// InstantBullet-tagged wall stops it at 0.8.
			AssertNear(predictedEnd.normalized * landing, shot.position);
		}

		[Theory]
		[InlineData(true, 1f)]
		[InlineData(false, 0f)]
		public void ForceMoverPushesAnEnteringBodyForwardWhileActive(bool active, float speed)
		{
			var mover = new GameObject("Mover").AddComponent<ForceMover>();
			// A 90 degree turn about y points the mover's forward along +x, which is why only
			// velocity.x is expected to be non-zero.
			mover.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			mover.force = 100f;
			mover.IsActive = active;
			var crate = new GameObject("Crate");
			var body = crate.AddComponent<Rigidbody>();
			body.mass = 2f;

			// SendMessage calls the trigger handler directly, without the physics step, so the
			// crate's velocity can be read at once.
			mover.SendMessage("OnTriggerEnter", crate.AddComponent<BoxCollider>());

			Assert.Equal(speed, body.velocity.x, 4);
			Assert.Equal(speed, body.velocity.magnitude, 4);

			// A collider without a body of its own, such as a walking player's, gets no push.
			mover.SendMessage("OnTriggerEnter", new GameObject("Walker").AddComponent<BoxCollider>());
		}
	}
}
