// Stand-in for the Unity engine's object model: Object (identity, Instantiate, Destroy, Find),
// GameObject (hierarchy, components, activation) and Component.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public partial class Object
	{
		private static int nextId = 1;
		private readonly int instanceId = nextId++;
		internal bool destroyed;
		private string objectName;

		public virtual string name { get => objectName ?? ""; set => objectName = value; }
		public override string ToString() => $"{name} ({GetType().FullName})";
		public override int GetHashCode() => instanceId;
		public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;

		/// <summary>A destroyed object compares equal to null, as in the engine.</summary>
		public static bool operator ==(Object a, Object b)
		{
			var aNull = a is null || a.destroyed; var bNull = b is null || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => !(o is null) && !o.destroyed;

		/// <summary>
		/// In this stub Destroy takes effect at once, the same as DestroyImmediate. The engine's
		/// Destroy is deferred until after the current frame, so the object stays usable until
		/// then.
		/// </summary>
		public static void Destroy(Object obj) => DestroyImmediate(obj);
		public static void DestroyImmediate(Object obj) => DestroyImmediate(obj, false);
		/// <summary>
		/// allowDestroyingAssets is ignored, so an asset is destroyed like any other object. The
		/// engine refuses to destroy an asset unless this flag is true.
		/// </summary>
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
		{
			if (obj is null || obj.destroyed) return;
			obj.OnDestroyRequested();
		}
		internal virtual void OnDestroyRequested() => destroyed = true;

		public static T[] FindObjectsOfType<T>() where T : Object => FindObjectsOfType(typeof(T)).Cast<T>().ToArray();
		public static Object[] FindObjectsOfType(Type type) => FindObjectsOfType(type, false);
		public static Object[] FindObjectsOfType(Type type, bool includeInactive)
		{
			var found = new List<Object>();
			foreach (var go in GameObject.all.ToArray())
			{
				if (!includeInactive && !go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) found.Add(go);
				foreach (var c in go.components)
					if (type.IsInstanceOfType(c) && (includeInactive || !(c is Behaviour b) || b.enabled)) found.Add(c);
			}
			return found.ToArray();
		}

		public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null, false, null, null);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Clone(original, null, true, position, rotation);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object => (T)Clone(original, parent, true, position, rotation);

		/// <summary>Copies the whole hierarchy field by field; references inside it point at the copy.</summary>
		private static Object Clone(Object original, Transform parent, bool worldPositionStays, Vector3? position, Quaternion? rotation)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject sourceRoot = original is Component oc ? oc.gameObject : original as GameObject;
			if (sourceRoot == null) return CloneAsset(original);
			var map = new Dictionary<Object, Object>();
			var copyRoot = CopyHierarchy(sourceRoot, null, map);
			foreach (var pair in map.ToArray())
				if (pair.Key is Component src && !(src is Transform))
				{
					CopyFields(src, pair.Value, map);
					if (src is Behaviour sb) ((Behaviour)pair.Value).CopyEnabled(sb);
				}
			var t = copyRoot.transform;
			t.SetParent(parent, worldPositionStays);
			if (position.HasValue) t.position = position.Value;
			if (rotation.HasValue) t.rotation = rotation.Value;
			copyRoot.name = sourceRoot.name + "(Clone)";
			copyRoot.RunCreated();
			return map[original];
		}

		private static Object CloneAsset(Object original)
		{
			var copy = (Object)Activator.CreateInstance(original.GetType(), true);
			CopyFields(original, copy, new Dictionary<Object, Object>());
			copy.name = original.name + "(Clone)";
			return copy;
		}

		private static GameObject CopyHierarchy(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(source.name, source.transform is RectTransform) { tag = source.tag, layer = source.layer };
			copy.SetActiveSilently(source.activeSelf);
			map[source] = copy;
			var st = source.transform; var ct = copy.transform;
			map[st] = ct;
			if (st is RectTransform sr) ((RectTransform)ct).CopyRect(sr);
			ct.SetParent(parent, false);
			ct.localPosition = st.localPosition; ct.localRotation = st.localRotation; ct.localScale = st.localScale;
			foreach (var c in source.components)
			{
				if (c is Transform) continue;
				var cc = (Component)Activator.CreateInstance(c.GetType(), true);
				copy.Attach(cc);
				map[c] = cc;
			}
			foreach (Transform child in st) CopyHierarchy(child.gameObject, ct, map);
			return copy;
		}

		private static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
		/// <summary>
		/// Every instance field, public or private, is collected up the type chain except those
		/// marked EngineOwned. Instantiate therefore copies fields that the engine would leave at
		/// their defaults, because the engine copies only serialized fields.
		/// </summary>
		private static FieldInfo[] CopiedFields(Type type)
		{
			if (fieldCache.TryGetValue(type, out var fields)) return fields;
			var list = new List<FieldInfo>();
			for (var t = type; t != null && t != typeof(Object) && t != typeof(Component); t = t.BaseType)
				list.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(f => !f.IsDefined(typeof(EngineOwnedAttribute))));
			return fieldCache[type] = list.ToArray();
		}

		private static void CopyFields(Object source, Object target, Dictionary<Object, Object> map)
		{
			foreach (var f in CopiedFields(source.GetType())) f.SetValue(target, Remap(f.GetValue(source), map));
		}

		private static object Remap(object value, Dictionary<Object, Object> map)
		{
			switch (value)
			{
				case Object o: return map.TryGetValue(o, out var m) ? m : o;
				case Array a when typeof(Object).IsAssignableFrom(a.GetType().GetElementType()):
					var arr = (Array)a.Clone();
					for (var i = 0; i < arr.Length; i++) arr.SetValue(Remap(arr.GetValue(i), map), i);
					return arr;
				case IList l when value.GetType().IsGenericType && typeof(Object).IsAssignableFrom(value.GetType().GetGenericArguments()[0]):
					var list = (IList)Activator.CreateInstance(value.GetType());
					foreach (var item in l) list.Add(Remap(item, map));
					return list;
				default: return value;
			}
		}
	}

	/// <summary>Marks stand-in bookkeeping fields that Instantiate must not copy.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	internal sealed class EngineOwnedAttribute : Attribute { }

	public partial class Component : Object
	{
		[EngineOwned] internal GameObject owner;
		public GameObject gameObject => owner;
		public Transform transform => owner?.transform;
		public override string name { get => owner?.name ?? base.name; set { if (owner != null) owner.name = value; else base.name = value; } }
		public T GetComponent<T>() => owner.GetComponent<T>();
		public T GetComponentInChildren<T>() => owner.GetComponentInChildren<T>();
		public T GetComponentInChildren<T>(bool includeInactive) => owner.GetComponentInChildren<T>(includeInactive);
		public T[] GetComponentsInChildren<T>() => owner.GetComponentsInChildren<T>();
		public T GetComponentInParent<T>() => owner.GetComponentInParent<T>();
		public void SendMessage(string methodName, object value) => owner.SendMessage(methodName, value);

		internal override void OnDestroyRequested()
		{
			// Destroying a Transform here destroys its whole GameObject. The engine refuses to
			// destroy a Transform component and leaves the object in place.
			if (this is Transform) { owner.OnDestroyRequested(); return; }
			owner?.Detach(this);
		}
	}

	public enum SendMessageOptions { RequireReceiver }
}
