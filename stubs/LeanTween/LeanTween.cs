// Stand-in for LeanTween: tweens of a GameObject's scale or of a plain value that advance with the
// engine's frames (delay, ease, update callback); cancel stops a GameObject's tweens.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum LeanTweenType { linear, easeInOutQuad }

/// <summary>One running tween; its setters return it, so that calls chain.</summary>
public partial class LTDescr
{
	internal readonly GameObject target;
	private readonly float time;
	/// <summary>Runs once the delay has passed; reads the start value and gives the step that applies an eased ratio.</summary>
	private readonly Func<Action<float>> begin;
	private Action<float> step;
	private float delay, passed;
	private LeanTweenType ease;
	internal Action<float> onUpdate;

	internal LTDescr(GameObject target, float time, Func<Action<float>> begin)
	{
		this.target = target;
		this.time = time;
		this.begin = begin;
	}

	public LTDescr setEase(LeanTweenType ease) { this.ease = ease; return this; }
	public LTDescr setDelay(float delay) { this.delay = delay; return this; }
	public LTDescr setOnUpdate(Action<float> onUpdate) { this.onUpdate = onUpdate; return this; }

	/// <summary>Moves the tween on by one frame; false once it has finished.</summary>
	internal bool Advance(float deltaTime)
	{
		passed += deltaTime;
		if (passed < delay) return true;
		step ??= begin();
		var t = time > 0f ? Mathf.Clamp01((passed - delay) / time) : 1f;
		step(ease == LeanTweenType.easeInOutQuad ? (t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t)) : t);
		return t < 1f;
	}
}

public static partial class LeanTween
{
	private static readonly List<LTDescr> tweens = new List<LTDescr>();

	static LeanTween()
	{
		EngineHost.FrameRan += deltaTime =>
		{
			foreach (var tween in tweens.ToArray())
				if (tween.target == null || !tween.Advance(deltaTime)) tweens.Remove(tween);
		};
	}

	private static LTDescr Add(LTDescr tween)
	{
		tweens.Add(tween);
		return tween;
	}

	public static void cancel(GameObject gameObject) => tweens.RemoveAll(t => t.target == gameObject);

	public static LTDescr scale(GameObject gameObject, Vector3 to, float time) =>
		Add(new LTDescr(gameObject, time, () =>
		{
			var from = gameObject.transform.localScale;
			return k => gameObject.transform.localScale = Vector3.LerpUnclamped(from, to, k);
		}));

	public static LTDescr value(GameObject gameObject, float from, float to, float time)
	{
		LTDescr tween = null;
		tween = new LTDescr(gameObject, time, () => k => tween.onUpdate?.Invoke(Mathf.LerpUnclamped(from, to, k)));
		return Add(tween);
	}
}
