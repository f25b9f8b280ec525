// Stand-in for the Unity engine's Behaviour, MonoBehaviour, coroutines and yield instructions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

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
		public bool useGUILayout { get; set; }

		public Coroutine StartCoroutine(IEnumerator routine)
		{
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
		public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);
		public Coroutine StartCoroutine(string methodName, object value)
		{
			var m = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			return m == null ? null : StartCoroutine((IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value }));
		}
		public void StopCoroutine(Coroutine routine) { if (routine != null) { routine.done = true; coroutines.Remove(routine); } }
		public void StopCoroutine(IEnumerator routine) { foreach (var c in coroutines.Where(c => c.root == routine).ToArray()) StopCoroutine(c); }
		public void StopCoroutine(string methodName) { foreach (var c in coroutines.Where(c => c.root.GetType().Name.Contains("<" + methodName + ">")).ToArray()) StopCoroutine(c); }
		public void StopAllCoroutines() { foreach (var c in coroutines.ToArray()) StopCoroutine(c); }

		public void Invoke(string methodName, float time) => EngineHost.Schedule(Time.time + time, () => { if (this) Message(methodName); }, this, methodName);
		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			void Run() { if (!this) return; Message(methodName); EngineHost.Schedule(Time.time + repeatRate, Run, this, methodName); }
			EngineHost.Schedule(Time.time + time, Run, this, methodName);
		}
		public void CancelInvoke() => EngineHost.Cancel(this, null);
		public void CancelInvoke(string methodName) => EngineHost.Cancel(this, methodName);
		public bool IsInvoking(string methodName) => EngineHost.IsScheduled(this, methodName);
		public static void print(object message) => Debug.Log(message);
	}

	public class YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction { internal readonly float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
	public sealed class WaitForEndOfFrame : YieldInstruction { }
	public sealed class WaitForFixedUpdate : YieldInstruction { }
	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current => null;
		public bool MoveNext() => keepWaiting;
		public virtual void Reset() { }
	}
	public sealed class WaitForSecondsRealtime : CustomYieldInstruction
	{
		private readonly float until;
		public WaitForSecondsRealtime(float time) { until = Time.realtimeSinceStartup + time; }
		public override bool keepWaiting => Time.realtimeSinceStartup < until;
	}
	public sealed class WaitUntil : CustomYieldInstruction { private readonly Func<bool> p; public WaitUntil(Func<bool> predicate) { p = predicate; } public override bool keepWaiting => !p(); }
	public sealed class WaitWhile : CustomYieldInstruction { private readonly Func<bool> p; public WaitWhile(Func<bool> predicate) { p = predicate; } public override bool keepWaiting => p(); }

	/// <summary>A running coroutine: a stack of enumerators stepped by the host once a frame.</summary>
	public sealed partial class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator root;
		private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal bool done;
		private float resumeAt = float.NegativeInfinity;
		private int steppedFrame = -1;
		private Coroutine waitingFor;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; root = routine; stack.Push(routine); }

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
