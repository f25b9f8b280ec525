// Stand-in for the Unity engine's skinned and line renderers and cloth: they keep their values.
namespace UnityEngine
{
	public partial class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
	}

	public partial class LineRenderer : Renderer { }

	public partial class Cloth : Component { }
}
