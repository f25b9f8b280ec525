/*
 * Unity component holding Inspector-assigned references to a camera, mesh renderer, uGUI graphic
 * and material, plus a forced eye mode.
 */
using UnityEngine;
using UnityEngine.UI;

namespace RenderHeads.Media.AVProVideo
{
    [AddComponentMenu("AVPro Video/Utils/Update Stereo Material", 600)]
    [HelpURL("https://docs.example/product/avpro-video/")]
    public class UpdateStereoMaterial : MonoBehaviour
    {
        public Camera _camera;

        public MeshRenderer _renderer;

        public Graphic _uGuiComponent;

        public Material _material;

        /// <summary>
        /// Serialized though private, so it is set in the Inspector but not by other scripts.
        /// </summary>
        [SerializeField]
        private ForceEyeModes _forceEyeMode;
    }
}
