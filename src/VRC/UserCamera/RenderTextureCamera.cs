using UnityEngine;

namespace VRC.UserCamera
{
    /// <summary>
    /// The camera that draws the viewfinder into a render texture.
    /// </summary>
    public class RenderTextureCamera : MonoBehaviour
    {
        public RenderSpace renderSpace;

        public Shader overrideShader;

        public UserCameraMovementBehaviour movementBehaviour;

        public void setupRenderTexture(RenderTexture renderTexture)
        {
            GetComponent<Camera>().targetTexture = renderTexture;
        }
    }

    /// <summary>
    /// The camera that takes the photo, with the filters that apply to it.
    /// </summary>
    public class ScreenshotCamera : MonoBehaviour
    {
        public GameObject filtersHolder;

        public RenderSpace renderSpace;
    }
}
