// Stand-in for the Unity engine's skinned and line renderers and cloth: they keep their values.
namespace UnityEngine
{
	public partial class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
	}

	/// <summary>Keeps the points that it is asked to draw.</summary>
	public partial class LineRenderer : Renderer
	{
		private Vector3[] positions = new Vector3[2];
		public int positionCount { get => positions.Length; set => System.Array.Resize(ref positions, value); }
		public void SetPosition(int index, Vector3 position) => positions[index] = position;
		public Vector3 GetPosition(int index) => positions[index];
	}

	public partial class Cloth : Component { }
}
