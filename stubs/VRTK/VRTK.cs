// Stand-in for VRTK (the VR toolkit): the classes that the project's scripts name or derive from.
using UnityEngine;

namespace VRTK
{
	public partial class VRTK_InteractableObject : MonoBehaviour
	{
		public enum InteractionType { }
	}
}
