/*
 * Makes short checks on four small UI behaviours: a scale bounce, a spinner, a tunnel that hides
 * objects while networking is clogged, and a slider label that shows either a name or a number.
 * Each fact runs frames of a chosen length through EngineHost, or calls the label update directly,
 * and then reads the transform, the active flags or the text.
 */
using UnityEngine;
using VRC.SDKBase;
using Xunit;

namespace Tests.UI
{
	public class SmallUiTests : SceneTest
	{
		[Fact]
		public void ScaleBouncesBetweenOneAndTheOffset()
		{
			var bounce = new GameObject("Bounce").AddComponent<ScaleBounceEffect>();
			bounce.scaleOffset = 2f;
			// With speed π the scale is expected to be 2 after 0.5 s, and back to 1 after a
			// further 1 s.
			bounce.speed = Mathf.PI;

			EngineHost.RunFrame(0.5f);
			Assert.Equal(2f, bounce.transform.localScale.x, 4);

			EngineHost.RunFrame(1f);
			Assert.Equal(1f, bounce.transform.localScale.y, 4);
		}

		[Fact]
		public void SpinnerTurnsAtItsSpeed()
		{
			var spinner = new GameObject("Spinner").AddComponent<UiSpinner>();
			spinner.RotationSpeed = new Vector3(0f, 90f, 0f);

			EngineHost.RunFrame(0.5f);
			// Two half-second frames at 90 degrees per second about y add up to 90 degrees.
			EngineHost.RunFrame(0.5f);

			Assert.True(Quaternion.Angle(Quaternion.Euler(0f, 90f, 0f), spinner.transform.rotation) < 0.1f);
		}

		[Theory]
		[InlineData(true, false)]
		[InlineData(false, true)]
		public void SpaceTunnelHidesObjectsOnlyWhenClogged(bool clogged, bool stillShown)
		{
			// This static flag is set before the tunnel is enabled; its objects are expected to be
			// hidden only when the flag is true.
			Networking.IsClogged = clogged;
			var go = new GameObject("Tunnel");
			go.SetActive(false);
			var tunnel = go.AddComponent<SpaceTunnelManager>();
			tunnel.hideObjects = new[] { new GameObject("Stars"), new GameObject("Dust") };

			go.SetActive(true);

			Assert.All(tunnel.hideObjects, o => Assert.Equal(stillShown, o.activeSelf));
		}

		[Fact]
		public void SliderLabelShowsTheNameForItsValue()
		{
			var label = Label();
			// A value of 1 picks the name at index 1 of NamedValues.
			label.GetComponentInParent<ShowSliderValue>().UpdateLabel(1f);
			Assert.Equal("Medium", label.text);
		}

		[Fact]
		public void SliderLabelFallsBackToTheRoundedValue()
		{
			var label = Label();
			label.GetComponentInParent<ShowSliderValue>().NamedValues = new string[0];
			// With no names, 2.996 is shown rounded as "3".
			label.GetComponentInParent<ShowSliderValue>().UpdateLabel(2.996f);
			Assert.Equal("3", label.text);

			var bare = new GameObject("Bare").AddComponent<ShowSliderValue>();
			// A label with no Text child and no names is expected to return without throwing.
			bare.UpdateLabel(1f);
		}

		private static UnityEngine.UI.Text Label()
		{
			var go = new GameObject("Slider");
			// Kept inactive so the label and NamedValues are in place before the component's
			// start-up runs.
			go.SetActive(false);
			var label = new GameObject("Label").AddComponent<UnityEngine.UI.Text>();
			label.transform.SetParent(go.transform);
			go.AddComponent<ShowSliderValue>().NamedValues = new[] { "Low", "Medium", "High" };
			go.SetActive(true);
			return label;
		}
	}
}
