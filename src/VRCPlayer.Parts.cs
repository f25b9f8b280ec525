/*
 * Adds a public OnPlayerTagChanged delegate field to VRCPlayer, which stays null until a listener
 * assigns it. Also declares empty classes and one interface that give only type names.
 */
using System;
using UnityEngine;

public partial class VRCPlayer
{
	/// <summary>
	/// Called when the player's tags change; the nameplate listens.
	/// </summary>
	public Action OnPlayerTagChanged;
}

public class VRCNetworkBehaviour : MonoBehaviour { }

public interface IPlayerInfo { }

public class PlayerNet { }

public class VRCUiShadowPlate { }

public class EmojiGenerator { }

public class EmotePlayer { }

public class AnimatorControllerManager { }

public class PlayerSelector { }

public class VRCHandGrasper { }

public class PlayerStatusCache { }

namespace VRC
{
	public class Player { }

	public class TextMeshUpdator { }
}
