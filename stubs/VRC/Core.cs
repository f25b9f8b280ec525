// Stand-in for the app maker's web-API library (VRC.Core): the user record and its groups.
namespace VRC.Core
{
	public partial class APIUser
	{
		public enum AvatarFavoriteGroups { }

		public enum FriendGroups { }
	}
}
