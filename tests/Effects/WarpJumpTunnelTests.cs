/*
 * Tests OBRELINWarpJumpTunnel. On enable it flattens the object to depth 0.01 and then tweens the
 * scale to ScaleTo over ScaleTime. After StartDelay it fades the red channel of the material's
 * _TintColor from 0.5 to 0.05 over ColorTime. Each frame it spins the object about its forward
 * axis at RotationSpeed.
 */
using UnityEngine;
using Xunit;

namespace Tests.Effects
{
	public class WarpJumpTunnelTests : SceneTest
	{
		private readonly GameObject go;
		private readonly OBRELINWarpJumpTunnel tunnel;

		public WarpJumpTunnelTests()
		{
			go = new GameObject("Tunnel");
			// The object stays inactive until the tunnel's settings are written, so the first
			// enable uses them.
			go.SetActive(false);
			go.AddComponent<MeshRenderer>().sharedMaterial = new Material((Shader)null);
			tunnel = go.AddComponent<OBRELINWarpJumpTunnel>();
			tunnel.ScaleTo = new Vector3(4, 4, 8);
			tunnel.ScaleTime = 2f;
			tunnel.ColorTime = 1f;
			tunnel.StartDelay = 1f;
		}

		private float Tint() => go.GetComponent<MeshRenderer>().material.GetColor("_TintColor").r;

		/// <summary>
		/// Traced with a scale time of 2 s, a colour time of 1 s and a delay of 1 s. After 1 s the
		/// scale is halfway and the tint is still 0.5. After 1.5 s the tint is 0.5 + (0.05 − 0.5) ×
		/// 0.5 = 0.275. At 2 s both tweens are done.
		/// </summary>
		[Fact]
		public void EnableFlattensThenTweensScaleAndFadesTheTintAfterTheDelay()
		{
			go.SetActive(true);
			Assert.Equal(new Vector3(1, 1, 0.01f), go.transform.localScale);
			Assert.Equal(0.5f, Tint());

			EngineHost.RunFrame(1f);
			Assert.Equal(Vector3.Lerp(new Vector3(1, 1, 0.01f), tunnel.ScaleTo, 0.5f), go.transform.localScale);
			Assert.Equal(0.5f, Tint());

			EngineHost.RunFrame(0.5f);
			Assert.Equal(0.275f, Tint(), 3);

			EngineHost.RunFrame(0.5f);
			Assert.Equal(tunnel.ScaleTo, go.transform.localScale);
			Assert.Equal(0.05f, Tint(), 3);
		}

		/// <summary>
		/// Re-enabling midway restarts both tweens, so one second later the state matches a fresh
		/// enable at its halfway mark.
		/// </summary>
		[Fact]
		public void ReenableCancelsTheRunningTweensAndStartsAfresh()
		{
			go.SetActive(true);
			EngineHost.RunFrame(1.5f);
			go.SetActive(false);
			go.SetActive(true);

			EngineHost.RunFrame(1f);

			Assert.Equal(Vector3.Lerp(new Vector3(1, 1, 0.01f), tunnel.ScaleTo, 0.5f), go.transform.localScale);
			Assert.Equal(0.5f, Tint());
		}

		/// <summary>
		/// 90° per second for 0.5 s gives 45° about z.
		/// </summary>
		[Fact]
		public void UpdateSpinsAboutForward()
		{
			tunnel.RotationSpeed = 90f;
			go.SetActive(true);

			EngineHost.RunFrame(0.5f);

			Assert.Equal(Quaternion.Euler(0, 0, 45), go.transform.rotation);
		}
	}
}
