// Stand-in for the Unity engine's cameras, meshes, render targets, GL and sprites: plain holders
// that keep their settings and sizes; nothing is drawn.
namespace UnityEngine
{
	public partial class Camera : Behaviour
	{
		public RenderTexture targetTexture { get; set; }
	}

	public partial class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth)
		{
			this.width = width;
			this.height = height;
			this.depth = depth;
		}

		/// <summary>The texture that drawing and GL calls go to; null is the screen.</summary>
		public static RenderTexture active { get; set; }
		public int depth { get; set; }
	}

	public static partial class GL
	{
		public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
	}

	public partial class Mesh : Object { }

	public partial class MeshFilter : Component { }

	public partial class Sprite : Object { }
}

namespace UnityEngine.Rendering
{
	public partial class CommandBuffer { }
}
