// Stand-in for DOTween (DG.Tweening): tweens that carry a value to its end over their duration as
// the engine's frames run; nothing beyond the calls that the project's scripts make.
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace DG.Tweening
{
	/// <summary>
	/// Only four of DOTween's easings are here; Unset falls to the default branch and eases as
	/// OutQuad, which is also DOTween's default ease.
	/// </summary>
	public enum Ease { Unset, Linear, OutQuad, OutElastic }

	public enum RotateMode { Fast }

	public enum LoopType { Restart, Yoyo }

	/// <summary>Hands its eased progress (0 to 1, beyond 1 when it overshoots) to apply each frame.</summary>
	public partial class Tween
	{
		internal Object target;
		internal Action<float> apply;
		internal float duration, elapsed;
		internal Ease ease = Ease.OutQuad;
		internal float overshoot = 1.70158f;
		internal bool autoKill = true;
		internal int loops = 1;
		internal LoopType loopType;

		internal bool Done => loops >= 0 && elapsed >= duration * loops;

		internal void Step(float deltaTime)
		{
			elapsed += deltaTime;
			var position = duration > 0f ? elapsed / duration : 1f;
			var cycle = Mathf.FloorToInt(position);
			var progress = position - cycle;
			if (Done) { cycle = loops - 1; progress = 1f; }
			if (loopType == LoopType.Yoyo && cycle % 2 == 1) progress = 1f - progress;
			apply(Evaluate(progress));
		}

		private float Evaluate(float t)
		{
			switch (ease)
			{
				case Ease.Linear: return t;
				case Ease.OutElastic:
					if (t <= 0f || t >= 1f) return t;
					// Decaying swing about the end; the overshoot is the swing's amplitude (at least 1).
					const float period = 0.3f;
					var amplitude = Mathf.Max(1f, overshoot);
					var shift = period / (2f * Mathf.PI) * Mathf.Asin(1f / amplitude);
					return amplitude * Mathf.Pow(2f, -10f * t) * Mathf.Sin((t - shift) * 2f * Mathf.PI / period) + 1f;
				default: return t * (2f - t);
			}
		}
	}

	public partial class Sequence : Tween { }

	public static partial class DOTween
	{
		private static readonly List<Tween> tweens = new List<Tween>();

		static DOTween() => EngineHost.FrameRan += Update;

		internal static Tween Play(Object target, float duration, Action<float> apply)
		{
			var tween = new Tween { target = target, duration = duration, apply = apply };
			tweens.Add(tween);
			return tween;
		}

		private static void Update(float deltaTime)
		{
			foreach (var tween in tweens.ToArray())
			{
				// Tweens of destroyed objects are dropped; finished ones stay only when not auto-killed.
				if (!(tween.target is null) && tween.target == null) { tweens.Remove(tween); continue; }
				if (tween.Done) continue;
				tween.Step(deltaTime);
				if (tween.Done && tween.autoKill) tweens.Remove(tween);
			}
		}

		public static Tween To(Func<float> getter, Action<float> setter, float endValue, float duration)
		{
			var start = getter();
			// The start value is read once, when To is called, whereas DOTween reads the getter
			// when the tween starts up on its first update.
			return Play(null, duration, t => setter(Mathf.LerpUnclamped(start, endValue, t)));
		}
	}

	public static partial class ShortcutExtensions
	{
		public static Tween DOSizeDelta(this RectTransform target, Vector2 endValue, float duration)
		{
			Vector3 start = target.sizeDelta;
			return DOTween.Play(target, duration, t => target.sizeDelta = Vector3.LerpUnclamped(start, endValue, t));
		}

		public static Tween DOLocalMove(this Transform target, Vector3 endValue, float duration)
		{
			var start = target.localPosition;
			return DOTween.Play(target, duration, t => target.localPosition = Vector3.LerpUnclamped(start, endValue, t));
		}

		/// <summary>Fast: turns the shortest way to the end rotation.</summary>
		public static Tween DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode)
		{
			var start = target.localRotation;
			var end = Quaternion.Euler(endValue);
			return DOTween.Play(target, duration, t => target.localRotation = Quaternion.SlerpUnclamped(start, end, t));
		}

		public static T SetEase<T>(this T tween, Ease ease, float overshoot) where T : Tween
		{
			tween.ease = ease;
			tween.overshoot = overshoot;
			return tween;
		}

		public static T SetAutoKill<T>(this T tween, bool autoKillOnCompletion) where T : Tween
		{
			tween.autoKill = autoKillOnCompletion;
			return tween;
		}

		public static T SetLoops<T>(this T tween, int loops, LoopType loopType) where T : Tween
		{
			tween.loops = loops;
			tween.loopType = loopType;
			return tween;
		}
	}
}
