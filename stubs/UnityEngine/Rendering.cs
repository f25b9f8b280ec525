// Stand-in for the Unity engine's cameras, meshes and render targets: plain holders; nothing is drawn.
namespace UnityEngine
{
	public partial class Camera : Behaviour { }

	public partial class RenderTexture : Texture { }

	public partial class Mesh : Object { }

	public partial class MeshFilter : Component { }
}

namespace UnityEngine.Rendering
{
	public partial class CommandBuffer { }
}
