// Stand-in for Steamworks (Facepunch): the types that the project's scripts name; no Steam client is reached.
namespace Steamworks
{
	public partial struct SteamId { }
}

namespace Steamworks.Data
{
	public partial struct Connection { }

	public partial struct ConnectionInfo { }
}
