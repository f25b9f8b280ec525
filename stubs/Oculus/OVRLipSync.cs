// Stand-in for Oculus LipSync and the Oculus spatializer: the types that the project's scripts name; no audio is analysed.
using UnityEngine;

public partial class OVRLipSync
{
	public partial class Frame { }
}

public partial class OVRLipSyncContextBase : MonoBehaviour { }

public partial class OVRLipSyncContext : OVRLipSyncContextBase { }

public partial class OVRLipSyncContextMorphTarget : MonoBehaviour { }

public partial class OVRLipSyncContextPlayableParam : MonoBehaviour { }

/// <summary>Oculus spatializer audio source.</summary>
public partial class ONSPAudioSource : MonoBehaviour { }
