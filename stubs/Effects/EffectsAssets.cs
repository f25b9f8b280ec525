// Stand-in for the effects assets (colour-correction base, effect collision info, shader faders,
// UV texture animator): the types that the project's scripts name.
using UnityEngine;

public partial class CC_Base : MonoBehaviour { }

public partial class CollisionInfo { }

public partial class FadeInOutShaderColor : MonoBehaviour { }

public partial class FadeInOutShaderFloat : MonoBehaviour { }

public partial class UVTextureAnimator : MonoBehaviour { }
