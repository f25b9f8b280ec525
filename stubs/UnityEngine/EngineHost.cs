// Stand-in for the Unity engine's player loop: the one host entry that runs a frame.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Plays the engine's part: RunFrame advances time and sends Start, FixedUpdate, Update,
	/// coroutine steps and LateUpdate to the active scene, as the engine does each frame.
	/// </summary>
	public static class EngineHost
	{
		/// <summary>Lets other stand-ins (tweens, the network) advance with the frames.</summary>
		internal static event Action<float> FrameRan;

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
			FrameRan?.Invoke(deltaTime);
			Send(Live(), "LateUpdate");
		}

		/// <summary>Empties the scene and restarts the clock, so that a run can begin afresh.</summary>
		public static void Clear()
		{
			foreach (var go in GameObject.all.Where(g => g.transform.parent == null).ToArray()) Object.DestroyImmediate(go);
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
		public static float fixedDeltaTime { get; } = 0.02f;
		public static int frameCount { get; private set; }
		internal static void Advance(float dt) { deltaTime = dt; time += dt; frameCount++; }
		internal static void Reset() { deltaTime = 0f; time = 0f; frameCount = 0; }
	}
}
