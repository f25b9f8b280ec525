// Stand-in for Photon networking (ExitGames.Client.Photon and the global Photon types): the types that the project's scripts name.
namespace ExitGames.Client.Photon
{
	public partial class EventData { }
}

public partial class RoomInfo { }

public partial class TypedLobbyInfo { }

public partial class FriendInfo { }
