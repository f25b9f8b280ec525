/*
 * Declares an empty component that only inherits from VRTK_SDKControllerReady, adding no members.
 */
namespace VRTK
{
    using UnityEngine;

    [AddComponentMenu("SteamVR/VRTK_SDKObjectState")]
    public class VRTK_SDKObjectState : VRTK_SDKControllerReady
    {
    }
}
