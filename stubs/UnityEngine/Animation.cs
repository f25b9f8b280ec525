// Stand-in for the Unity engine's humanoid animation: the bone ids only; nothing is animated.
namespace UnityEngine
{
	public enum HumanBodyBones { }
}
