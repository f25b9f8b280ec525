// Stand-in for the app maker's SDK3 (VRC.SDK3.*): the types that the project's scripts name.
using UnityEngine;

namespace VRC.SDK3.Avatars.ScriptableObjects
{
	public partial class VRCExpressionsMenu : ScriptableObject
	{
		public partial class Control
		{
			public partial class Parameter { }
		}
	}
}

namespace VRC.SDK3.Components
{
	public partial class VRCPickup : MonoBehaviour { }
}

namespace VRC.SDK3.Components.Video
{
	public enum VideoError { }
}

namespace VRC.SDK3.Dynamics.Contact.Components
{
	public partial class VRCContactReceiver : MonoBehaviour { }
}
