// Stand-in for Oculus LipSync: the types that the project's scripts name; no audio is analysed.
using UnityEngine;

public partial class OVRLipSync
{
	public partial class Frame { }
}

public partial class OVRLipSyncContextBase : MonoBehaviour { }
