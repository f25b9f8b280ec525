// Stand-in for the app maker's SDK (VRC.SDKBase): one local player who is the master, ownership
// per GameObject, and the scene components that the project's scripts are wired to.
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace VRC.SDKBase
{
	/// <summary>Marks a method that the network may call by name.</summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public class RPC : Attribute
	{
		public enum Destination { }
		public RPC(params Destination[] allowedTargets) { }
	}

	public partial class VRCPlayerApi
	{
		public string displayName { get; set; } = "Player";
		public bool isLocal { get; set; } = true;
		public bool isMaster { get; } = true;
		public Vector3 position { get; }
		public Vector3 GetPosition() => position;
		public bool IsOwner(GameObject obj) => Networking.GetOwner(obj) == this;
	}

	public static partial class Networking
	{
		private static readonly ConditionalWeakTable<GameObject, VRCPlayerApi> owners = new ConditionalWeakTable<GameObject, VRCPlayerApi>();

		/// <summary>The one local player; a test may set it to null (no player yet).</summary>
		public static VRCPlayerApi LocalPlayer { get; set; } = new VRCPlayerApi { displayName = "LocalPlayer" };
		public static bool IsMaster => LocalPlayer != null && LocalPlayer.isMaster;
		/// <summary>Whether the network is congested: a setting of the stand-in.</summary>
		public static bool IsClogged { get; set; }

		/// <summary>The master (the local player) owns what nobody took.</summary>
		public static VRCPlayerApi GetOwner(GameObject obj) => obj != null && owners.TryGetValue(obj, out var p) ? p : LocalPlayer;
		public static void SetOwner(VRCPlayerApi player, GameObject obj)
		{
			if (obj == null) return;
			owners.Remove(obj);
			if (player != null) owners.Add(obj, player);
		}
		public static bool IsOwner(GameObject obj) => LocalPlayer != null && GetOwner(obj) == LocalPlayer;
		public static bool IsOwner(VRCPlayerApi player, GameObject obj) => player != null && GetOwner(obj) == player;
	}

	public partial class VRC_SceneDescriptor : MonoBehaviour { }

	public partial class VRC_AvatarDescriptor : MonoBehaviour { }

	/// <summary>Marks a UI platform whose shape the pointer can hit.</summary>
	public partial class VRC_UiShape : MonoBehaviour { }

	public partial class VRC_Interactable : MonoBehaviour { }

	public partial class VRC_AnimationController : MonoBehaviour { }

	public partial class VRC_EventHandler : MonoBehaviour
	{
		public partial class VrcEvent { }
	}

	public partial interface IVRCEventProvider { }

	public partial class VRC_Trigger : MonoBehaviour
	{
		[Serializable]
		public class CustomTriggerTarget { }
	}

	public partial class VRC_DataStorage : MonoBehaviour
	{
		[Serializable]
		public class VrcDataElement { }
	}
}

// The SDK's performance validation namespaces: the project imports them but uses none of their types.
namespace VRC.SDKBase.Validation.Performance
{
	internal static class NamespaceMarker { }
}

namespace VRC.SDKBase.Validation.Performance.Stats
{
	internal static class NamespaceMarker { }
}

namespace VRC.Udon
{
	public partial class UdonBehaviour : MonoBehaviour { }
}

// Imported by the project, which uses none of its types.
namespace VRC.Udon.Common.Interfaces
{
	internal static class NamespaceMarker { }
}
