/*
 * Unity component that declares only fields: public settings for a render texture, culling,
 * rendering path and two frame rates, plus private state for a camera, its transform, a previous
 * pose and visibility and movement flags.
 */
using UnityEngine;

public class DistortionMobile : MonoBehaviour
{
    public float TextureScale;
    public RenderTextureFormat RenderTextureFormat;
    public FilterMode FilterMode;
    public LayerMask CullingMask;
    public RenderingPath RenderingPath;
    public int FPSWhenMoveCamera;
    public int FPSWhenStaticCamera;
    private RenderTexture renderTexture;
    private Camera distortionCamera;
    private GameObject cameraObject;
    private Vector3 previousPosition;
    private Quaternion previousRotation;
    private Transform cameraTransform;
    private bool isVisible;
    private bool isCameraMoving;
    /// <summary>
    /// WaitForSeconds is a Unity coroutine yield instruction, so a field-held instance can be
    /// reused across waits.
    /// </summary>
    private WaitForSeconds moveCameraWait;
    private WaitForSeconds staticCameraWait;
    private const int FrameCheckInterval = 50;
    private int frameCounter;
    private bool isInitialized;
}
