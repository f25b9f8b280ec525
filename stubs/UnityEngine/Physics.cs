// Stand-in for the Unity engine's physics queries: the ray, hit, layer mask and bounding sphere types
// that the project's scripts name.
namespace UnityEngine
{
	public partial struct Ray { }

	public partial struct RaycastHit { }

	public partial struct LayerMask { }

	public partial struct BoundingSphere { }
}
