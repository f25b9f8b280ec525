// Stand-in for the Unity engine's cameras, meshes, render targets, lights, GL, sprites and command
// buffers: plain holders that keep their settings, sizes, the buffers a camera holds, the
// commands a buffer records and the temporary render targets given back; nothing is drawn.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
	public enum RenderTextureFormat { ARGB32 = 0, Default = 7, DefaultHDR = 9 }
	public enum FilterMode { Bilinear }
	public enum TextureWrapMode { Clamp }
	public enum RenderingPath { }

	/// <summary>Keeps its target texture and the command buffers added to it, per camera event.</summary>
	public partial class Camera : Behaviour
	{
		private readonly List<(CameraEvent evt, CommandBuffer buffer)> commandBuffers = new List<(CameraEvent, CommandBuffer)>();
		public RenderTexture targetTexture { get; set; }
		public bool allowHDR { get; set; }
		public void AddCommandBuffer(CameraEvent evt, CommandBuffer buffer) => commandBuffers.Add((evt, buffer));
		public void RemoveCommandBuffer(CameraEvent evt, CommandBuffer buffer) => commandBuffers.Remove((evt, buffer));
		public CommandBuffer[] GetCommandBuffers(CameraEvent evt) => commandBuffers.FindAll(c => c.evt == evt).ConvertAll(c => c.buffer).ToArray();
	}

	public partial class Texture2D : Texture { }

	public partial class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth, RenderTextureFormat format = RenderTextureFormat.Default)
		{
			this.width = width;
			this.height = height;
			this.depth = depth;
			this.format = format;
		}

		/// <summary>The texture that drawing and GL calls go to; null is the screen.</summary>
		public static RenderTexture active { get; set; }
		public int depth { get; set; }
		public RenderTextureFormat format { get; set; }
		private static readonly List<RenderTexture> released = new List<RenderTexture>();

		/// <summary>Hands back a released texture of the same size and format, else a new one.</summary>
		public static RenderTexture GetTemporary(int width, int height, int depthBuffer = 0, RenderTextureFormat format = RenderTextureFormat.Default)
		{
			var texture = released.FindLast(t => t.width == width && t.height == height && t.depth == depthBuffer && t.format == format);
			released.Remove(texture);
			return texture ?? new RenderTexture(width, height, depthBuffer, format);
		}

		public static void ReleaseTemporary(RenderTexture temp) => released.Add(temp);
	}

	public static partial class GL
	{
		public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
	}

	/// <summary>Keeps its vertices, uvs and triangles; as in the engine, reading an array gives a copy.</summary>
	public partial class Mesh : Object
	{
		private Vector3[] vertexList = { };
		private Vector2[] uvList = { };
		private int[] triangleList = { };
		public Vector3[] vertices { get => (Vector3[])vertexList.Clone(); set => vertexList = (Vector3[])value.Clone(); }
		public Vector2[] uv { get => (Vector2[])uvList.Clone(); set => uvList = (Vector2[])value.Clone(); }
		public int vertexCount => vertexList.Length;
		public int[] triangles { get => (int[])triangleList.Clone(); set => triangleList = (int[])value.Clone(); }
	}

	public partial class MeshFilter : Component
	{
		public Mesh sharedMesh { get; set; }
	}

	public partial class Sprite : Object { }

	public partial class Light : Behaviour { }

	public enum LightType { }

	public enum LightShadows { }

	public partial class Gradient { }

	public enum ScaleMode { }
}

namespace UnityEngine.Sprites
{
	public static partial class DataUtility { }
}

namespace UnityEngine.Rendering
{
	public enum CameraEvent { BeforeImageEffectsOpaque = 12 }
	public enum BuiltinRenderTextureType { CurrentActive = 1 }

	/// <summary>A render target: a built-in one, a temporary one by property id, or a texture.</summary>
	public partial struct RenderTargetIdentifier
	{
		private readonly object target;
		private RenderTargetIdentifier(object target) { this.target = target; }
		public static implicit operator RenderTargetIdentifier(BuiltinRenderTextureType type) => new RenderTargetIdentifier(type);
		public static implicit operator RenderTargetIdentifier(int nameID) => new RenderTargetIdentifier(nameID);
		public static implicit operator RenderTargetIdentifier(Texture texture) => new RenderTargetIdentifier(texture);
		public override string ToString() => target?.ToString() ?? "";
	}

	/// <summary>Records its commands as text lines (command name and arguments), in order.</summary>
	public partial class CommandBuffer : System.IDisposable
	{
		public string name { get; set; } = "";
		public List<string> commands { get; } = new List<string>();
		public void Clear() => commands.Clear();
		public void Dispose() => commands.Clear();
		public void DrawRenderer(Renderer renderer, Material material, int submeshIndex = 0, int shaderPass = -1) =>
			commands.Add($"DrawRenderer {renderer.name} {material?.name} {submeshIndex} {shaderPass}");
		public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter, RenderTextureFormat format) =>
			commands.Add($"GetTemporaryRT {nameID} {width} {height} {depthBuffer} {filter} {format}");
		public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest) => commands.Add($"Blit {source} {dest}");
	}
}
