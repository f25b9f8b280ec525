/*
 * Tests HighlightsFXStandalone through the Camera found on its host once the component is added.
 * The tests check three things: the lifetime of its command buffer at BeforeImageEffectsOpaque,
 * the one draw per visible renderer on pre-render, and the downsampled blur steps on post-render,
 * which run only when HDR is on. Private size settings are written by reflection before
 * post-render runs.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.Rendering;
using Xunit;

namespace Tests.Effects
{
	public class HighlightsFXTests : SceneTest
	{
		private readonly GameObject host;
		private readonly HighlightsFXStandalone fx;
		private readonly Camera camera;

		public HighlightsFXTests()
		{
			host = new GameObject("Highlights");
			fx = host.AddComponent<HighlightsFXStandalone>();
			camera = host.GetComponent<Camera>();
		}

		private CommandBuffer[] Buffers() => camera.GetCommandBuffers(CameraEvent.BeforeImageEffectsOpaque);

		/// <summary>
		/// Type.GetField with NonPublic finds only private fields declared on that exact type. For
		/// this reason the inherited "material" field below is read through typeof(HighlightsFX).
		/// </summary>
		private void Set(string field, object value) =>
			typeof(HighlightsFXStandalone).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(fx, value);

		/// <summary>
		/// Disabling the host removes the buffer, and enabling it adds the same buffer instance
		/// back. Destroying the component removes the buffer for good.
		/// </summary>
		[Fact]
		public void BufferIsOnTheCameraWhileEnabledAndGoneAfterDestroy()
		{
			var buffer = Assert.Single(Buffers());
			Assert.Equal("HighlightsFX.cameraPreRender", buffer.name);

			host.SetActive(false);
			Assert.Empty(Buffers());
			host.SetActive(true);
			Assert.Same(buffer, Assert.Single(Buffers()));

			Object.Destroy(fx);
			Assert.Empty(Buffers());
		}

		[Fact]
		public void PreRenderDrawsEachVisibleRendererWithAMaterialOnce()
		{
			var shown = new GameObject("Shown").AddComponent<MeshRenderer>();
			shown.sharedMaterial = new Material((Shader)null) { name = "Paint" };
			var hidden = new GameObject("Hidden").AddComponent<MeshRenderer>();
			hidden.sharedMaterial = shown.sharedMaterial;
			hidden.enabled = false;

			host.SendMessage("OnPreRender");
			// Pre-render runs twice, yet there is only one command, so each pass refills the
			// buffer rather than appending to it. The disabled renderer gets no draw.
			host.SendMessage("OnPreRender");

			Assert.Equal(new[] { "DrawRenderer Shown Paint 0 0" }, Buffers()[0].commands);
		}

		[Fact]
		public void PostRenderRunsTheHdrStepsOnlyForAnHdrCamera()
		{
			// With a downsample factor of 4, 1920 × 1080 becomes the 480 × 270 temporary texture
			// that is checked below.
			Set("renderTextureWidth", 1920);
			Set("renderTextureHeight", 1080);
			Set("blurDownsampleFactor", 4);
			var material = (Material)typeof(HighlightsFX).GetField("material", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fx);

			// A camera without HDR gets no commands, and the blurred mask texture is never set.
			host.SendMessage("OnPostRender");
			Assert.Empty(Buffers()[0].commands);
			Assert.Null(material.GetTexture("_BlurredMaskTex"));

			camera.allowHDR = true;
			host.SendMessage("OnPostRender");

			var id = Shader.PropertyToID("_BlurredMaskTex");
			var blurred = material.GetTexture("_BlurredMaskTex");
			Assert.Equal(new[] { $"GetTemporaryRT {id} 480 270 0 Bilinear DefaultHDR", $"Blit CurrentActive {id}", $"Blit {id} {blurred}" }, Buffers()[0].commands);
			Assert.Equal((480, 270), (blurred.width, blurred.height));

			// The next frame's mask reuses the texture that the last one gave back.
			host.SendMessage("OnPostRender");
			Assert.Same(blurred, material.GetTexture("_BlurredMaskTex"));
		}
	}
}
