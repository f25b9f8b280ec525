// Stand-in for the Unity engine's physics queries: the types that the project's scripts name.
namespace UnityEngine
{
	public partial struct LayerMask { }

	public partial struct RaycastHit { }
}
