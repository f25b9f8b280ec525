// Stand-in for the Unity engine's humanoid animation: the bone ids and the Animator component
// only; nothing is animated.
namespace UnityEngine
{
	public enum HumanBodyBones { }

	public partial class Animator : Behaviour { }
}
