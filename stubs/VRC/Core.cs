// Stand-in for the app maker's web-API library (VRC.Core): the user record and its groups, the model
// base, the server environment, and the requests sent to the server (each gets an id; nothing answers).
namespace VRC.Core
{
	public enum ApiServerEnvironment { }

	public partial class ApiModel
	{
		public enum SupportedPlatforms { }
	}

	public partial class APIUser
	{
		public enum AvatarFavoriteGroups { }

		public enum FriendGroups { }
	}
}

namespace VRC.Core
{
	/// <summary>The web API as the server sees it: each request gets the next id and is kept with its endpoint.</summary>
	public static partial class API
	{
		private static int lastRequestId;

		/// <summary>The requests the server has received: endpoint by request id.</summary>
		public static System.Collections.Generic.Dictionary<int, string> requests { get; } = new System.Collections.Generic.Dictionary<int, string>();

		public static int SendGetRequest(string endpoint)
		{
			requests[++lastRequestId] = endpoint;
			return lastRequestId;
		}
	}
}
