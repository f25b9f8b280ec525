/*
 * Declares, inside a partial MonoBehaviour, a callback type receiving an avatar object, its
 * descriptor and a loaded flag, plus two enums without behavior.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using VRC.SDKBase;
using VRC.Udon;

public partial class VRCAvatarManager : MonoBehaviour
{
	public delegate void AvatarCreatedCallback(GameObject avatar, VRC_AvatarDescriptor avatarDescriptor, bool isLoaded);

	public enum AvatarLoadingState
	{
		Unloaded,
		Loading,
		Loaded
	}

	public enum AvatarKind
	{
		Undefined,
		Loading,
		Error,
		Blocked,
		Safety,
		Custom,
		Fallback,
		Performance
	}
}
