/*
 * Tests a centered integer slider by building its scene objects, injecting the private references
 * the engine would serialize, then checking the stored value, handle and fill placement, and
 * change events. xUnit makes a fresh instance per test, so the raised list starts empty.
 */
using System.Collections.Generic;
using UIWidgets;
using UnityEngine;
using Xunit;

namespace Tests.Widgets
{
	public class CenteredSliderTests : SceneTest
	{
		private readonly CenteredSlider slider;
		private readonly RangeSliderHandle handle;
		private readonly RectTransform fill;
		private readonly List<int> raised = new List<int>();

		public CenteredSliderTests()
		{
			slider = new GameObject("Slider", typeof(RectTransform)).AddComponent<CenteredSlider>();
			var range = new GameObject("Range", typeof(RectTransform)).transform as RectTransform;
			range.sizeDelta = new Vector2(200f, 20f);
			handle = new GameObject("Handle", typeof(RectTransform)).AddComponent<RangeSliderHandle>();
			handle.transform.SetParent(range, false);
			fill = new GameObject("Fill", typeof(RectTransform)).transform as RectTransform;
			// The serialized references, as the engine fills them in from the scene.
			Serialize("handle", handle);
			Serialize("UsableRangeRect", range);
			Serialize("FillRect", fill);
			slider.LimitMin = -10;
			slider.LimitMax = 10;
			slider.OnValuesChange.AddListener(raised.Add);
		}

		/// <summary>
		/// Sets a non-public field declared on CenteredSliderBase&lt;int&gt;, so the names passed
		/// in must match those fields exactly.
		/// </summary>
		private void Serialize(string field, object value) =>
			typeof(CenteredSliderBase<int>).GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(slider, value);

		[Fact]
		public void SettingValueStoresItMovesHandleAndFillAndRaisesTheChangeOnce()
		{
			slider.Value = -5;
			// Setting an unchanged value must not raise a second change.
			slider.Value = -5;

			Assert.Equal(-5, slider.Value);
			Assert.Equal(new[] { -5 }, raised);
			// -5 is half of the limit 10, so the handle moves half of the 100-unit half-width of
			// the 200-wide range: -50.
			Assert.Equal(-50f, handle.transform.localPosition.x, 3);
			Assert.Equal(50f, fill.sizeDelta.x, 3);
			// Pivot x of 1 anchors the fill's right edge at the center, so a negative value grows
			// it leftward.
			Assert.Equal(1f, fill.pivot.x);
		}

		[Theory]
		[InlineData(25, 10)]
		[InlineData(-25, -10)]
		public void ValueIsClampedToTheLimits(int value, int expected)
		{
			slider.Value = value;

			Assert.Equal(expected, slider.Value);
			// Only the clamped value is reported, once.
			Assert.Equal(new[] { expected }, raised);
		}
	}
}
