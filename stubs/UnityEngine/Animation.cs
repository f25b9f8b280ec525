// Stand-in for the Unity engine's humanoid animation: the bone ids, the Animator component,
// controllers, clips, animation curves and the playable director only; nothing is animated.
namespace UnityEngine
{
	public enum HumanBodyBones { }

	public partial class Animator : Behaviour { }

	public partial class RuntimeAnimatorController : Object { }

	public partial class AnimationClip : Object { }

	public partial class AnimationCurve { }
}

namespace UnityEngine.Playables
{
	public partial class PlayableDirector : Behaviour { }
}
