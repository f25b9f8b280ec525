// Stand-in for the app maker's older SDK (VRCSDK2): the scene components that the project's scripts name.
using UnityEngine;

namespace VRCSDK2
{
	public partial class VRC_DataStorage : VRC.SDKBase.VRC_DataStorage { }

	public partial class VRC_AudioBank : MonoBehaviour { }

	public partial class VRC_AvatarDescriptor : VRC.SDKBase.VRC_AvatarDescriptor { }

	public partial class VRC_CombatSystem : MonoBehaviour { }

	public partial class VRC_Pickup : MonoBehaviour
	{
		public VRC.SDKBase.VRCPlayerApi currentPlayer { get; set; }
	}
}
