/*
 * Drives a TweenButton through pointer events and named styles, and checks how it tweens its
 * target panel with DOTween. The constructor builds the hierarchy, gives the button its three
 * states and a sound collection, and runs one frame so Start places the panel; each fact begins
 * from there. Frames advance 0.25 s each, so two frames cover a state's 0.5 s duration. Style
 * children under styles carry a UITweenStyle, a size and a scale, and the button finds them by
 * name.
 */
using System.Collections.Generic;
using System.Reflection;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

namespace Tests.UI
{
	public class TweenButtonTests : SceneTest
	{
		private readonly GameObject menu;
		private readonly RectTransform panel;
		private readonly Transform styles;
		private readonly TweenButton button;
		private readonly UISoundCollection sounds;

		/// <summary>menu / panel (the target) / styles (state children) / row / cell / button.</summary>
		public TweenButtonTests()
		{
			menu = new GameObject("Menu");
			// The panel needs a RectTransform so the facts can read sizeDelta and
			// anchoredPosition.
			panel = (RectTransform)Child("Panel", menu.transform).transform;
			styles = Child("Styles", panel).transform;
			var go = Child("Button", Child("Cell", Child("Row", styles).transform).transform);
			// Inactive while the component and its states are set, so its start-up code sees them.
			go.SetActive(false);
			button = go.AddComponent<TweenButton>();
			button.stateDefault = State(new Vector2(100f, 50f), new Vector3(10f, 20f, 30f));
			button.stateOver = State(new Vector2(120f, 60f), Vector3.zero);
			button.stateDown = State(new Vector2(90f, 40f), Vector3.zero);
			sounds = ScriptableObject.CreateInstance<UISoundCollection>();
			sounds.MoveOver = new AudioClip { name = "over" };
			sounds.Click = new AudioClip { name = "click" };
			go.AddComponent<Sound>().sounds = sounds;
			go.SetActive(true);
			EngineHost.RunFrame();
		}

		private static GameObject Child(string name, Transform parent)
		{
			var go = new GameObject(name, typeof(RectTransform));
			go.transform.SetParent(parent);
			return go;
		}

		private static TweenButton.ButtonState State(Vector2 size, Vector3 offset) =>
			new TweenButton.ButtonState { scale = 1f, size = size, offset = offset, duration = 0.5f, ease = Ease.Linear };

		private void StyleChild(string name, Vector2 size, float scale = 1f, Ease ease = Ease.Linear, float duration = 0.5f)
		{
			var go = Child(name, styles);
			((RectTransform)go.transform).sizeDelta = size;
			// Scaling the style child scales the size the button tweens to: a size of 50x20 at
			// scale 2 becomes 100x40.
			go.transform.localScale = Vector3.one * scale;
			var style = go.AddComponent<UITweenStyle>();
			style.ease = ease;
			style.duration = duration;
		}

		private static void Frames(int count)
		{
			for (var i = 0; i < count; i++) EngineHost.RunFrame(0.25f);
		}

		private static void AssertNear(Vector3 expected, Vector3 actual)
		{
			Assert.True((expected - actual).magnitude < 1e-3f, $"expected {expected}, got {actual}");
		}

		/// <summary>
		/// Reads the clip most recently given to the button's AudioSource; it is null if no sound
		/// has played.
		/// </summary>
		private AudioClip Played => button.GetComponent<AudioSource>().clip;

		[Fact]
		public void StartAndEnablePlaceThePanelAtTheDefaultOffset()
		{
			// The default offset (10, 20, 30) puts the panel at x 10, y 20 and uses z as a 30
			// degree turn about z.
			AssertNear(new Vector3(10f, 20f, 0f), panel.localPosition);
			Assert.True(Quaternion.Angle(Quaternion.Euler(0f, 0f, 30f), panel.localRotation) < 0.1f);

			// The panel is moved away, then the object is disabled and re-enabled to show that
			// enabling reapplies the default offset.
			panel.anchoredPosition = Vector2.zero;
			button.gameObject.SetActive(false);
			button.gameObject.SetActive(true);

			AssertNear(new Vector3(10f, 20f, 0f), panel.localPosition);
		}

		[Fact]
		public void PointerEnterAndExitTweenToTheOverSizeAndBack()
		{
			button.OnPointerEnter(null);
			Frames(2);
			AssertNear(new Vector2(120f, 60f), panel.sizeDelta);
			// Entering is expected to play the MoveOver clip.
			Assert.Same(sounds.MoveOver, Played);

			button.OnPointerExit(null);
			Frames(2);
			AssertNear(new Vector2(100f, 50f), panel.sizeDelta);
			// Only the default offset's z turns the panel, and it pushes it back by 0.02 a degree.
			AssertNear(new Vector3(10f, 20f, -0.6f), panel.localPosition);
			Assert.True(Quaternion.Angle(Quaternion.Euler(0f, 0f, 30f), panel.localRotation) < 0.1f);

			// No finished tween of the panel stays behind.
			var tweens = (IEnumerable<Tween>)typeof(DOTween).GetField("tweens", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			var target = typeof(Tween).GetField("target", BindingFlags.NonPublic | BindingFlags.Instance);
			Assert.DoesNotContain(tweens, t => target.GetValue(t) == (object)panel);
		}

		[Fact]
		public void ReleaseReturnsToOverWhileHoveredElseToDefault()
		{
			button.OnPointerEnter(null);
			button.OnPointerDown(null);
			// Pressing plays the Click clip and tweens to the down size of 90x40.
			Assert.Same(sounds.Click, Played);
			Frames(2);
			AssertNear(new Vector2(90f, 40f), panel.sizeDelta);

			button.OnPointerUp(null);
			Frames(2);
			// Releasing while still hovered returns to the over size.
			AssertNear(new Vector2(120f, 60f), panel.sizeDelta);

			button.OnPointerDown(null);
			// Leaving between press and release sends the release back to the default size.
			button.OnPointerExit(null);
			button.OnPointerUp(null);
			Frames(2);
			AssertNear(new Vector2(100f, 50f), panel.sizeDelta);
		}

		[Fact]
		public void NamedStateIsScaledAndUnsetStyleFallsBackToElastic()
		{
			// Ease.Unset with zero duration makes the button fall back to its own easing: the
			// panel is still moving at 0.5 s and settles by 0.75 s.
			StyleChild("wide", new Vector2(50f, 20f), scale: 2f, ease: Ease.Unset, duration: 0f);

			button.Tween("wide");
			Frames(2);
			Assert.True((panel.sizeDelta - new Vector2(100f, 40f)).magnitude > 0.01f, "still swinging at 0.5 s");
			Frames(1);

			AssertNear(new Vector2(100f, 40f), panel.sizeDelta);
		}

		[Fact]
		public void CollapsedMenuDoesNotAnimate()
		{
			// With the menu's x scale at 0, no tween or sound is expected; the panel keeps the
			// 100x100 sizeDelta a new RectTransform starts with.
			menu.transform.localScale = new Vector3(0f, 1f, 1f);

			button.OnPointerEnter(null);
			Frames(2);

			AssertNear(new Vector2(100f, 100f), panel.sizeDelta);
			Assert.Null(Played);
		}

		[Fact]
		public void ClickInvokesOnClick()
		{
			var clicks = 0;
			button.onClick = new UnityEvent();
			button.onClick.AddListener(() => clicks++);

			button.OnPointerClick(null);

			Assert.Equal(1, clicks);
		}

		[Theory]
		[InlineData(45f, "-small", 40f)]
		[InlineData(46f, "-large", 80f)]
		public void StyleTakesThePresetForTheTargetWidth(float width, string preset, float side)
		{
			// Each preset gets three children. Only the expected preset's over child is 7 wide, so
			// stateOver.size shows which preset was read.
			foreach (var size in new[] { "-small", "-large" })
			{
				StyleChild(size + "-default", new Vector2(1f, 1f));
				StyleChild(size + "-over", new Vector2(size == preset ? 7f : 9f, 1f));
				StyleChild(size + "-down", new Vector2(1f, 1f));
			}
			// A width of 45 picks the small preset and 46 the large one, and "square" sets both
			// sides to 40 or 80.
			panel.sizeDelta = new Vector2(width, 10f);

			button.Style("square");

			Assert.Equal("square", button.style);
			AssertNear(new Vector2(side, side), panel.sizeDelta);
			AssertNear(new Vector2(7f, 1f), button.stateOver.size);
		}
	}
}
