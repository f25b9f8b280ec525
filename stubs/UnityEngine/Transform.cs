// Stand-in for the Unity engine's Transform and RectTransform: local and world placement, hierarchy.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum Space { Self }

	public partial class Transform : Component, IEnumerable
	{
		[EngineOwned] private Transform parentTransform;
		[EngineOwned] private readonly List<Transform> children = new List<Transform>();
		[EngineOwned] private Vector3 localPos;
		[EngineOwned] private Quaternion localRot = Quaternion.identity;
		[EngineOwned] private Vector3 localScl = Vector3.one;

		internal void TakeOver(Transform old)
		{
			localPos = old.localPos; localRot = old.localRot; localScl = old.localScl;
			parentTransform = old.parentTransform;
			if (parentTransform != null) parentTransform.children[parentTransform.children.IndexOf(old)] = this;
			foreach (var c in old.children) { children.Add(c); c.parentTransform = this; }
		}

		internal IEnumerable<Transform> Children() => children.ToArray();
		public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
		public Transform parent { get => parentTransform; set => SetParent(value, true); }
		public int childCount => children.Count;
		public int GetSiblingIndex() => parentTransform != null ? parentTransform.children.IndexOf(this) : 0;

		public void SetParent(Transform p) => SetParent(p, true);
		public void SetParent(Transform p, bool worldPositionStays)
		{
			if (ReferenceEquals(p, parentTransform)) return;
			var wasActive = gameObject != null && gameObject.activeInHierarchy;
			var pos = position; var rot = rotation; var scale = lossyScale;
			parentTransform?.children.Remove(this);
			parentTransform = p;
			p?.children.Add(this);
			if (worldPositionStays)
			{
				position = pos; rotation = rot;
				var ps = p != null ? p.lossyScale : Vector3.one;
				localScl = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
			}
			if (gameObject != null && wasActive != gameObject.activeInHierarchy) gameObject.Propagate(!wasActive);
		}
		private static float Div(float a, float b) => b == 0f ? a : a / b;

		public Transform Find(string path)
		{
			var t = this;
			foreach (var part in path.Split('/'))
			{
				t = t.children.FirstOrDefault(c => c.name == part);
				if (t == null) return null;
			}
			return t;
		}

		public Vector3 localPosition { get => localPos; set => localPos = value; }
		public Quaternion localRotation { get => localRot; set => localRot = value.normalized; }
		public Vector3 localScale { get => localScl; set => localScl = value; }

		public Vector3 position
		{
			get => parentTransform == null ? localPos : parentTransform.TransformPoint(localPos);
			set => localPos = parentTransform == null ? value : parentTransform.InverseTransformPoint(value);
		}
		public Quaternion rotation
		{
			get => parentTransform == null ? localRot : parentTransform.rotation * localRot;
			set => localRot = (parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value).normalized;
		}
		public Vector3 lossyScale => parentTransform == null ? localScl : Vector3.Scale(parentTransform.lossyScale, localScl);

		public Vector3 forward { get => rotation * Vector3.forward; }
		public Vector3 up { get => rotation * Vector3.up; }
		public Vector3 right { get => rotation * Vector3.right; }

		public Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(lossyScale, p);
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			var s = lossyScale; var l = Quaternion.Inverse(rotation) * (p - position);
			return new Vector3(Div(l.x, s.x), Div(l.y, s.y), Div(l.z, s.z));
		}
		public Vector3 TransformDirection(Vector3 d) => rotation * d;

		public void Translate(Vector3 translation) => Translate(translation, Space.Self);
		public void Translate(Vector3 translation, Space relativeTo) => position += relativeTo == Space.Self ? TransformDirection(translation) : translation;
		public void Rotate(Vector3 eulers) => Rotate(eulers, Space.Self);
		public void Rotate(Vector3 eulers, Space relativeTo)
		{
			var q = Quaternion.Euler(eulers);
			if (relativeTo == Space.Self) localRotation = localRot * q;
			else rotation = q * rotation;
		}
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			var q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}
	}

	public partial class RectTransform : Transform
	{
		public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);
		public Vector2 offsetMin { get; set; }
		public Vector2 offsetMax { get; set; }
		/// <summary>
		/// This setter writes localPosition x and y directly, ignoring the anchors and pivot. The
		/// engine measures anchoredPosition from the anchor reference point.
		/// </summary>
		public Vector2 anchoredPosition { set => localPosition = new Vector3(value.x, value.y, localPosition.z); }
		/// <summary>
		/// The rect here comes from sizeDelta and pivot alone, and the Rect keeps only x and width.
		/// The engine also takes stretched anchors and the parent's size into account.
		/// </summary>
		public Rect rect => new Rect(-sizeDelta.x * pivot.x, -sizeDelta.y * pivot.y, sizeDelta.x, sizeDelta.y);
		internal void CopyRect(RectTransform o) { anchorMin = o.anchorMin; anchorMax = o.anchorMax; pivot = o.pivot; sizeDelta = o.sizeDelta; offsetMin = o.offsetMin; offsetMax = o.offsetMax; }
		public enum Axis { Horizontal }
		public void SetSizeWithCurrentAnchors(Axis axis, float size) => sizeDelta = axis == Axis.Horizontal ? new Vector2(size, sizeDelta.y) : new Vector2(sizeDelta.x, size);
	}
}
