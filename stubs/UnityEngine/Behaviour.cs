// Stand-in for the Unity engine's Behaviour, MonoBehaviour, coroutines and yield instructions.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public partial class Behaviour : Component
	{
		[EngineOwned] private bool enabledValue = true;
		public bool enabled
		{
			get => enabledValue;
			set
			{
				if (value == enabledValue) return;
				enabledValue = value;
				if (gameObject == null || !gameObject.activeInHierarchy || !awakened) return;
				Message(value ? "OnEnable" : "OnDisable");
			}
		}
		internal void CopyEnabled(Behaviour from) => enabledValue = from.enabledValue;
		public bool isActiveAndEnabled => enabled && gameObject != null && gameObject.activeInHierarchy;
	}

	public partial class MonoBehaviour : Behaviour
	{
		[EngineOwned] internal readonly List<Coroutine> coroutines = new List<Coroutine>();

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			// A null routine gives null here, while Unity throws a NullReferenceException.
			if (routine == null) return null;
			if (gameObject == null || !gameObject.activeInHierarchy)
			{
				Debug.LogError($"Coroutine couldn't be started because the the game object '{name}' is inactive!");
				return null;
			}
			var co = new Coroutine(this, routine);
			coroutines.Add(co);
			co.Step();
			return co;
		}
		public void StopCoroutine(Coroutine routine) { if (routine != null) { routine.done = true; coroutines.Remove(routine); } }
		public void StopAllCoroutines() { foreach (var c in coroutines.ToArray()) StopCoroutine(c); }
	}

	public class YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction { internal readonly float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }

	/// <summary>A running coroutine: a stack of enumerators stepped by the host once a frame.</summary>
	public sealed partial class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal bool done;
		private float resumeAt = float.NegativeInfinity;
		private int steppedFrame = -1;
		private Coroutine waitingFor;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; stack.Push(routine); }

		/// <summary>A coroutine resumes at the earliest on the frame after its last step (yield return null: next frame).</summary>
		internal bool Ready => !done && Time.frameCount != steppedFrame && Time.time >= resumeAt && (waitingFor == null || waitingFor.done);

		internal void Step()
		{
			waitingFor = null;
			steppedFrame = Time.frameCount;
			while (!done)
			{
				if (stack.Count == 0) { Finish(); return; }
				var top = stack.Peek();
				if (!top.MoveNext()) { stack.Pop(); continue; }
				switch (top.Current)
				{
					case WaitForSeconds w: resumeAt = Time.time + w.seconds; return;
					case Coroutine c: waitingFor = c; return;
					case IEnumerator e: stack.Push(e); continue;
					default: resumeAt = float.NegativeInfinity; return;
				}
			}
		}

		private void Finish() { done = true; owner?.coroutines.Remove(this); }
	}
}
