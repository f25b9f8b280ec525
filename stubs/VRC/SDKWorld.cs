// Stand-in for the app maker's SDK pieces that the world scripts name (VRC.SDKBase, VRCSDK2):
// the VRCSDK2 event handler and trigger, metadata listener, destructibles, object sync, station. Plain
// declarations; the scripts only hold them.
using UnityEngine;

namespace VRC.SDKBase
{
	public partial class VRC_MetadataListener : MonoBehaviour
	{
		public delegate void MetadataCallback();
	}

	public partial interface IVRC_Destructible { }
}

namespace VRCSDK2
{
	public partial class VRC_EventHandler : VRC.SDKBase.VRC_EventHandler { }

	public partial class VRC_Trigger : VRC.SDKBase.VRC_Trigger { }

	public partial class VRC_ObjectSync : MonoBehaviour { }

	public partial class VRC_Station : MonoBehaviour { }
}
