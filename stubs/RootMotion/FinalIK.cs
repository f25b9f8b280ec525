// Stand-in for FinalIK (RootMotion.FinalIK): the IK components that are only named.
using UnityEngine;

namespace RootMotion.FinalIK
{
	public partial class LookAtIK : MonoBehaviour { }

	public partial class VRIK : MonoBehaviour { }

	public partial class FullBodyBipedIK : MonoBehaviour { }
}
