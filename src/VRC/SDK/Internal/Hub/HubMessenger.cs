using UnityEngine;

namespace VRC.SDK.Internal.Hub
{
	/// <summary>
	/// The component that MetadataManager requires beside it.
	/// </summary>
	public class HubMessenger : MonoBehaviour
	{
	}
}
