using System;
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// Tweens that many objects share.
/// </summary>
public static class TweenHelper
{
	/// <summary>
	/// One value that runs from one end to the other over the duration and back, over and over, as
	/// the frames pass; each new value is handed to every listener.
	/// </summary>
	public class FloatTween
	{
		private readonly List<Action<float>> listeners = new List<Action<float>>();
		private float value;

		public FloatTween(float from, float to, float duration)
		{
			value = from;
			DOTween.To(() => value, Apply, to, duration).SetLoops(-1, LoopType.Yoyo);
		}

		public void Subscribe(Action<float> listener)
		{
			listeners.Add(listener);
		}

		public void Register(Action<float> listener)
		{
			Subscribe(listener);
		}

		private void Apply(float next)
		{
			value = next;
			// The tween outlives the scenes, so listeners on destroyed objects drop out.
			listeners.RemoveAll(l => l.Target is UnityEngine.Object o && o == null);
			foreach (var listener in listeners.ToArray())
			{
				listener(next);
			}
		}
	}
}
