/*
 * Declares four public string ID fields on a VRCCustomAction subclass, without logic.
 */
using VRC.SDKBase;

public class VRCAppLauncher : VRCCustomAction
{
    public string ViveportAppId;
    public string ViveportAndroidAppId;
    public string SteamAppId;
    public string OculusAppId;
}
