// Stand-in for the Unity engine's physics queries: box and sphere colliders, layers and layer masks
// over a fixed layer table, and raycasts against the bounds of enabled colliders in active objects;
// the ray and bounding sphere types are only named. Nothing is simulated.
namespace UnityEngine
{
	public enum QueryTriggerInteraction { UseGlobal = 0, Ignore = 1, Collide = 2 }

	public partial struct Ray { }

	public partial struct BoundingSphere { }

	public partial class BoxCollider : Collider
	{
		public Vector3 center { get; }
		public Vector3 size { get; } = Vector3.one;
		public override Bounds bounds => new Bounds(transform.TransformPoint(center), Vector3.Scale(transform.lossyScale, size));
	}

	public partial class SphereCollider : Collider
	{
		public Vector3 center { get; }
		public float radius { get; } = 0.5f;
		public override Bounds bounds
		{
			get { var s = transform.lossyScale; return new Bounds(transform.TransformPoint(center), Vector3.one * (2f * radius * Mathf.Max(s.x, s.y, s.z))); }
		}
	}

	public partial struct RaycastHit
	{
		public Collider collider { get; set; }
		public Vector3 point { get; set; }
		public float distance { get; set; }
		public Rigidbody rigidbody => collider != null ? collider.attachedRigidbody : null;
		/// <summary>As in the engine: the rigidbody's transform when the collider has one.</summary>
		public Transform transform => rigidbody != null ? rigidbody.transform : collider != null ? collider.transform : null;
	}

	/// <summary>A mask of layers; the layer names come from a fixed table.</summary>
	public partial struct LayerMask
	{
		private static readonly string[] layerNames = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI", null, null, "Environment", "Walkthrough", "EnvironmentProps" };
		public int value { get; set; }
		public static implicit operator int(LayerMask mask) => mask.value;
		public static implicit operator LayerMask(int mask) => new LayerMask { value = mask };
		public static int NameToLayer(string layerName) => layerName == null ? -1 : System.Array.IndexOf(layerNames, layerName);
		public static int GetMask(params string[] names)
		{
			var mask = 0;
			foreach (var name in names)
				if (NameToLayer(name) >= 0) mask |= 1 << NameToLayer(name);
			return mask;
		}
	}

	public static partial class Physics
	{
		/// <summary>Every layer but Ignore Raycast.</summary>
		public const int DefaultRaycastLayers = ~(1 << 2);
		public static Vector3 gravity { get; } = new Vector3(0f, -9.81f, 0f);
		public static bool queriesHitTriggers { get; } = true;

		/// <summary>The nearest enabled collider in an active object, on the mask's layers, that the ray enters within maxDistance.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity,
			int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
		{
			hitInfo = default;
			var dir = direction.normalized;
			if (dir == Vector3.zero) return false;
			var hitTriggers = queryTriggerInteraction == QueryTriggerInteraction.Collide
				|| queryTriggerInteraction == QueryTriggerInteraction.UseGlobal && queriesHitTriggers;
			var found = false;
			foreach (var c in Object.FindObjectsOfType<Collider>())
			{
				if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0 || c.isTrigger && !hitTriggers) continue;
				if (Enters(c.bounds, origin, dir, out var d) && d <= maxDistance && (!found || d < hitInfo.distance))
				{
					hitInfo = new RaycastHit { collider = c, distance = d, point = origin + dir * d };
					found = true;
				}
			}
			return found;
		}

		/// <summary>Slab test: where the ray enters the box. A ray that starts inside enters nothing, as in the engine.</summary>
		private static bool Enters(Bounds b, Vector3 origin, Vector3 dir, out float enter)
		{
			enter = float.NegativeInfinity;
			var exit = float.PositiveInfinity;
			for (var i = 0; i < 3; i++)
			{
				if (Mathf.Abs(dir[i]) < 1e-8f)
				{
					if (origin[i] < b.min[i] || origin[i] > b.max[i]) return false;
					continue;
				}
				var t1 = (b.min[i] - origin[i]) / dir[i];
				var t2 = (b.max[i] - origin[i]) / dir[i];
				enter = Mathf.Max(enter, Mathf.Min(t1, t2));
				exit = Mathf.Min(exit, Mathf.Max(t1, t2));
			}
			return enter >= 0f && enter <= exit;
		}
	}
}
