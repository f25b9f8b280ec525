// Stand-in for the Unity engine's renderers, materials, shaders and physics bodies: they keep their values.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ForceMode { Force = 0, Impulse = 1, Acceleration = 5 }

	public partial class Material : Object
	{
		private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source) { shader = source.shader; foreach (var p in source.properties) properties[p.Key] = p.Value; }
		public Shader shader { get; set; }
		public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
		private T Get<T>(string name) => properties.TryGetValue(name, out var v) && v is T t ? t : default;
		public void SetColor(string name, Color value) => properties[name] = value;
		public Color GetColor(string name) => Get<Color>(name);
		public void SetTexture(string name, Texture value) => properties[name] = value;
		public void SetTexture(int nameID, Texture value) => SetTexture(Shader.PropertyName(nameID), value);
		public Texture GetTexture(string name) => Get<Texture>(name);
	}

	public partial class Shader : Object
	{
		private static readonly Dictionary<int, string> propertyNames = new Dictionary<int, string>();
		/// <summary>
		/// Always gives a new shader of that name here, while Unity gives null when no such shader
		/// is found.
		/// </summary>
		public static Shader Find(string name) => new Shader { name = name };
		public static int PropertyToID(string name)
		{
			var id = name.GetHashCode();
			propertyNames[id] = name;
			return id;
		}
		internal static string PropertyName(int id) => propertyNames.TryGetValue(id, out var name) ? name : id.ToString();
	}

	public partial class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public partial class Renderer : Component
	{
		private Material[] materialList = { };
		private bool instanced;
		public bool enabled { get; set; } = true;
		/// <summary>As in the engine, reading material gives this renderer its own copy of the shared one.</summary>
		public Material material { get => materials.Length > 0 ? materialList[0] : null; }
		public Material sharedMaterial { get => materialList.Length > 0 ? materialList[0] : null; set => sharedMaterials = new[] { value }; }
		public Material[] materials
		{
			get
			{
				if (!instanced) { materialList = Array.ConvertAll(materialList, m => m == null ? null : new Material(m) { name = m.name + " (Instance)" }); instanced = true; }
				return materialList;
			}
		}
		public Material[] sharedMaterials { get => materialList; set { materialList = value ?? new Material[0]; instanced = false; } }
		/// <summary>
		/// Here this only checks that the renderer is enabled and its object active, while Unity's
		/// isVisible tells whether any camera renders it.
		/// </summary>
		public bool isVisible => enabled && gameObject.activeInHierarchy;
	}

	public partial class MeshRenderer : Renderer { }

	public partial class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; }
		public Rigidbody attachedRigidbody => GetComponentInParent<Rigidbody>();
		public virtual Bounds bounds => new Bounds(transform.position, transform.lossyScale);
	}

	public partial class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
		public float mass { get; set; } = 1f;
		public bool isKinematic { get; set; }

		/// <summary>Changes the velocity as the force would over one physics step (or at once for impulses).</summary>
		public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
		{
			if (isKinematic) return;
			// The velocity changes at once here, while Unity applies the force at the next physics
			// step.
			velocity += mode switch
			{
				ForceMode.Force => force * (Time.fixedDeltaTime / mass),
				ForceMode.Acceleration => force * Time.fixedDeltaTime,
				ForceMode.Impulse => force / mass,
				_ => force
			};
		}
		/// <summary>
		/// The position is ignored here, while Unity also adds the torque of a force applied off
		/// the centre of mass.
		/// </summary>
		public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode = ForceMode.Force) => AddForce(force, mode);
	}

	public partial class Collision { }

	public partial class ParticleSystem : Component { }

	/// <summary>A 4x4 matrix, row by column (m01 is row 0, column 1).</summary>
	public partial struct Matrix4x4
	{
		public float m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23;

		public static Matrix4x4 Rotate(Quaternion q)
		{
			Vector3 x = q * Vector3.right, y = q * Vector3.up, z = q * Vector3.forward;
			return new Matrix4x4 { m00 = x.x, m10 = x.y, m20 = x.z, m01 = y.x, m11 = y.y, m21 = y.z, m02 = z.x, m12 = z.y, m22 = z.z };
		}

		public Vector3 MultiplyPoint3x4(Vector3 p) => new Vector3(
			m00 * p.x + m01 * p.y + m02 * p.z + m03,
			m10 * p.x + m11 * p.y + m12 * p.z + m13,
			m20 * p.x + m21 * p.y + m22 * p.z + m23);
	}
}
