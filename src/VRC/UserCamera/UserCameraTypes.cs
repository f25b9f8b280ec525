using UnityEngine;

namespace VRC.UserCamera
{
    /// <summary>
    /// The order matters: cycleSpaceSetting compares the values to step Attached, Local, World.
    /// </summary>
    public enum RenderSpace
    {
        Attached,
        Local,
        World
    }

    public enum UserCameraMode
    {
    }

    public class UserCameraMovementBehaviour : MonoBehaviour
    {
    }

    public class CMT_SpectatorMouseBehaviour : UserCameraMovementBehaviour
    {
    }

    public class UserCameraIndicator : MonoBehaviour
    {
    }

    public class CameraPin
    {
    }

    public class CameraPreset
    {
    }
}
