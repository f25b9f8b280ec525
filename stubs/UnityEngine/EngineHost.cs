// Stand-in for the Unity engine's player loop: the one host entry that runs a frame.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Plays the engine's part: RunFrame advances time and sends Start, FixedUpdate, Update,
	/// coroutine steps, timed invokes and LateUpdate to the active scene, as the engine does each frame.
	/// </summary>
	public static class EngineHost
	{
		private sealed class Timed { public float at; public Action action; public object owner; public string key; }
		private static readonly List<Timed> timed = new List<Timed>();

		/// <summary>Lets other stand-ins (tweens, the network) advance with the frames.</summary>
		internal static event Action<float> FrameRan;

		internal static void Schedule(float at, Action action, object owner = null, string key = null) => timed.Add(new Timed { at = at, action = action, owner = owner, key = key });
		internal static void Cancel(object owner, string key) => timed.RemoveAll(t => t.owner == owner && (key == null || t.key == key));
		internal static bool IsScheduled(object owner, string key) => timed.Any(t => t.owner == owner && (key == null || t.key == key));

		public static void RunFrame(float deltaTime = 1f / 60f)
		{
			Time.Advance(deltaTime);
			var behaviours = Live();
			foreach (var b in behaviours)
				if (!b.started && b.isActiveAndEnabled) { b.started = true; b.Message("Start"); }
			Send(Live(), "FixedUpdate");
			Send(Live(), "Update");
			foreach (var b in Live().Where(b => b.coroutines.Count > 0))
				foreach (var co in b.coroutines.ToArray())
					if (co.Ready) co.Step();
			foreach (var t in timed.Where(t => t.at <= Time.time).ToArray())
			{
				timed.Remove(t);
				t.action();
			}
			FrameRan?.Invoke(deltaTime);
			Send(Live(), "LateUpdate");
		}

		/// <summary>Empties the scene and restarts the clock, so that a run can begin afresh.</summary>
		public static void Clear()
		{
			foreach (var go in GameObject.all.Where(g => g.transform.parent == null).ToArray()) Object.DestroyImmediate(go);
			timed.Clear();
			Time.Reset();
		}

		private static List<MonoBehaviour> Live() =>
			GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();

		private static void Send(List<MonoBehaviour> behaviours, string message)
		{
			foreach (var b in behaviours)
				if (b.started && b.isActiveAndEnabled) b.Message(message);
		}
	}

	public static class Time
	{
		public static float deltaTime { get; private set; }
		public static float time { get; private set; }
		public static float unscaledDeltaTime => deltaTime;
		public static float unscaledTime => time;
		public static float smoothDeltaTime => deltaTime;
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float fixedTime => time;
		public static float timeScale { get; set; } = 1f;
		public static float realtimeSinceStartup => time;
		public static float timeSinceLevelLoad => time;
		public static int frameCount { get; private set; }
		internal static void Advance(float dt) { deltaTime = dt; time += dt; frameCount++; }
		internal static void Reset() { deltaTime = 0f; time = 0f; frameCount = 0; }
	}
}
