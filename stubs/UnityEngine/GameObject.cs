// Stand-in for the Unity engine's GameObject: components, activation, messages by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public sealed partial class GameObject : Object
	{
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		private Transform transformComponent;
		private bool activeSelfValue = true;

		public GameObject(string name) : this(name, false) { }
		public GameObject(string name, params Type[] components) : this(name, components.Contains(typeof(RectTransform)))
		{
			foreach (var type in components)
				if (!typeof(Transform).IsAssignableFrom(type)) AddComponent(type);
		}
		internal GameObject(string name, bool rect)
		{
			this.name = name;
			transformComponent = rect ? new RectTransform() : new Transform();
			Attach(transformComponent);
			all.Add(this);
		}

		public Transform transform => transformComponent;
		public GameObject gameObject => this;
		/// <summary>
		/// Any string is kept as the tag here, while Unity throws when the tag is not defined in
		/// the project's tag list.
		/// </summary>
		public string tag { get; set; } = "Untagged";
		/// <summary>
		/// Any value is kept here, while Unity rejects layers outside 0 to 31.
		/// </summary>
		public int layer { get; set; }
		public bool activeSelf => activeSelfValue;
		public bool activeInHierarchy => !destroyed && activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		internal void SetActiveSilently(bool value) => activeSelfValue = value;

		public void SetActive(bool value)
		{
			if (value == activeSelfValue) return;
			var wasActive = activeInHierarchy;
			activeSelfValue = value;
			if (wasActive != activeInHierarchy) Propagate(activeInHierarchy);
		}

		/// <summary>Sends Awake/OnEnable or OnDisable down the part of the hierarchy whose activity changed.</summary>
		internal void Propagate(bool nowActive)
		{
			foreach (var c in components.ToArray())
			{
				if (nowActive) { c.Awaken(); if (c is Behaviour b && b.enabled) c.Message("OnEnable"); }
				else
				{
					if (c is Behaviour b && b.enabled && c.awakened) c.Message("OnDisable");
					if (c is MonoBehaviour mb) mb.StopAllCoroutines();
				}
			}
			foreach (Transform child in transform)
				if (child.gameObject.activeSelf) child.gameObject.Propagate(nowActive);
		}

		/// <summary>Runs Awake and OnEnable for a freshly built (instantiated) hierarchy.</summary>
		internal void RunCreated()
		{
			if (activeInHierarchy) Propagate(true);
		}

		internal void Attach(Component c)
		{
			c.owner = this;
			components.Add(c);
		}

		internal void Detach(Component c)
		{
			Retire(c, activeInHierarchy);
			components.Remove(c);
		}

		/// <summary>Sends a destroyed component its OnDisable (when it was running) and OnDestroy, and ends its coroutines.</summary>
		private static void Retire(Component c, bool wasActive)
		{
			if (c.awakened && c is Behaviour b && b.enabled && wasActive) c.Message("OnDisable");
			if (c.awakened) c.Message("OnDestroy");
			if (c is MonoBehaviour mb) mb.StopAllCoroutines();
			c.destroyed = true;
		}

		internal override void OnDestroyRequested()
		{
			if (destroyed) return;
			var wasActive = activeInHierarchy;
			foreach (Transform child in transform.Children()) child.gameObject.OnDestroyRequested();
			foreach (var c in components.ToArray())
				if (!(c is Transform)) Retire(c, wasActive);
			transform.SetParent(null, false);
			transform.destroyed = true;
			all.Remove(this);
			destroyed = true;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			if (type == typeof(RectTransform) && !(transform is RectTransform))
			{
				var rect = new RectTransform();
				rect.TakeOver(transformComponent);
				components[components.IndexOf(transformComponent)] = rect;
				rect.owner = this;
				transformComponent.destroyed = true;
				transformComponent = rect;
				return rect;
			}
			foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (var f in typeof(RequireComponent).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
					if (f.GetValue(req) is Type needed && GetComponent(needed) == null) AddComponent(needed);
			var c = (Component)Activator.CreateInstance(type, true);
			Attach(c);
			if (activeInHierarchy)
			{
				c.Awaken();
				if (c is Behaviour b && b.enabled) c.Message("OnEnable");
			}
			return c;
		}

		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
		public Component GetComponent(Type type) => components.FirstOrDefault(c => type.IsInstanceOfType(c));
		public bool TryGetComponent<T>(out T component) { component = GetComponent<T>(); return component != null; }

		private IEnumerable<GameObject> SelfAndDescendants(bool includeInactive)
		{
			if (!includeInactive && !activeInHierarchy) yield break;
			yield return this;
			foreach (Transform child in transform)
				foreach (var go in child.gameObject.SelfAndDescendants(includeInactive)) yield return go;
		}

		private IEnumerable<GameObject> SelfAndAncestors()
		{
			for (var t = transform; t != null; t = t.parent) yield return t.gameObject;
		}

		public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);
		public T GetComponentInChildren<T>(bool includeInactive) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
		public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
		public T[] GetComponentsInChildren<T>(bool includeInactive) => SelfAndDescendants(includeInactive).SelectMany(g => g.components.OfType<T>()).ToArray();
		public T GetComponentInParent<T>() => GetComponentsInParent<T>(false).FirstOrDefault();
		public T[] GetComponentsInParent<T>(bool includeInactive = false) => SelfAndAncestors().Where(g => includeInactive || g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();

		public void SendMessage(string methodName) => SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
		public void SendMessage(string methodName, object value) => SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			var received = false;
			foreach (var c in components.ToArray()) received |= c.Message(methodName, value);
			if (!received && options == SendMessageOptions.RequireReceiver) Debug.LogError($"SendMessage {methodName} has no receiver!");
		}
	}

	public partial class Component
	{
		[EngineOwned] internal bool awakened;
		[EngineOwned] internal bool started;

		internal void Awaken()
		{
			if (awakened) return;
			awakened = true;
			Message("Awake");
		}

		private static readonly Dictionary<(Type, string), MethodInfo[]> messageCache = new Dictionary<(Type, string), MethodInfo[]>();

		/// <summary>Calls the method of that name (any access level, own or inherited), as the engine does.</summary>
		internal bool Message(string name, object value = null)
		{
			var key = (GetType(), name);
			if (!messageCache.TryGetValue(key, out var methods))
			{
				var found = new List<MethodInfo>();
				for (var t = GetType(); t != null && t != typeof(Component); t = t.BaseType)
					found.AddRange(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.Where(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition));
				methods = messageCache[key] = found.ToArray();
			}
			var method = methods.FirstOrDefault(m => m.GetParameters().Length == (value == null ? 0 : 1)
				&& (value == null || m.GetParameters()[0].ParameterType.IsInstanceOfType(value))) ?? methods.FirstOrDefault();
			if (method == null) return false;
			var parameters = method.GetParameters();
			object result;
			// An exception from the called method leaves this call with its own stack trace and
			// stops the caller here, while Unity logs exceptions from event functions and goes on
			// with the other scripts.
			try
			{
				result = method.Invoke(this, parameters.Length == 0 ? null : new[] { value ?? (parameters[0].ParameterType.IsValueType ? Activator.CreateInstance(parameters[0].ParameterType) : null) });
			}
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
			// Any message whose method returns an enumerator is run as a coroutine here, Update
			// included, while Unity reports an error for an Update written as a coroutine.
			if (result is System.Collections.IEnumerator routine && this is MonoBehaviour mb) mb.StartCoroutine(routine);
			return true;
		}
	}
}
