using VRC.Core;

public partial class AvatarPedestal
{
    /// <summary>
    /// Asks the web API for the avatar list; returns the id of the request.
    /// </summary>
    private int DownloadAvatarList()
    {
        return API.SendGetRequest("avatars");
    }
}
