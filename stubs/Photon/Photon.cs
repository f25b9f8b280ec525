// Stand-in for Photon networking (Photon.Pun, ExitGames.Client.Photon and the global Photon types): the types that the project's scripts name.
namespace Photon.Pun
{
	public partial class PhotonView : UnityEngine.MonoBehaviour { }
}

namespace ExitGames.Client.Photon
{
	public partial class EventData { }
}

public partial class RoomInfo { }

public partial class TypedLobbyInfo { }

public partial class FriendInfo { }
