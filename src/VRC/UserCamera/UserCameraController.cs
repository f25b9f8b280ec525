/*
 * Runs an in-world user camera built from a video camera, which renders into a viewfinder render
 * texture, and a separate photo camera. Start wipes the viewfinder texture, docks the rig at its
 * mount, and hides the viewfinder, filters and pins. It then sets the video camera to world space
 * with the normal shader, gives the filters holder to the photo camera, deactivates the photo
 * camera, and builds four pin indicators. setSpaceSetting keeps the render space the same on both
 * cameras. A mouse movement component on the video camera is added or removed by toggling.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using VRC.SDKBase;

namespace VRC.UserCamera
{
    public partial class UserCameraController : MonoBehaviour
    {
        private const int MaxPhotoHeight = 2160;

        private const int MaxPhotoWidth = 3840;

        private const int DefaultPhotoHeight = 720;

        private const int DefaultPhotoWidth = 1280;

        internal static UserCameraController instance;

        public GameObject videoCamera;

        public GameObject photoCamera;

        public Transform cameraMount;

        public GameObject viewFinder;

        public GameObject filtersHolder;

        public GameObject pinsHolder;

        public RenderTexture viewFinderRT;

        public Material screenMaterial;

        public Shader normalShader;

        public Shader transparentShader;

        public AudioSource speaker;

        public AudioClip buttonSound;

        public Sprite[] spaceSprites;

        public Sprite[] movementBehaviourSprites;

        public Sprite[] lockSprites;

        public GameObject spaceCycleButton;

        public GameObject movementBehaviourCycleButton;

        public GameObject lockButton;

        public CameraPin[] pins;

        public GameObject[] pinIndictors;

        private int selectedPin;

        private int activePin;

        private UserCameraMovementBehaviour movementBehaviour;

        private RenderSpace renderSpace;

        private UserCameraMode cameraMode;

        internal UserCameraIndicator indicator;

        public int viewFinderWidth;

        public int viewFinderHeight;

        public int photoWidth;

        public int photoHeight;

        public float photoCaptureCooldown;

        private float lastPhotoTime;

        private Vector3 savedPosition;

        private Quaternion savedRotation;

        public CameraPreset[] presets;

        private int presetIndex;

        private Vector3 presetPosition;

        private Quaternion presetRotation;

        /// <summary>
        /// Copies the world position and rotation of p exactly, with no offset; Start uses it to
        /// dock the rig on cameraMount.
        /// </summary>
        public void moveToMount(Transform p)
        {
            transform.position = p.position;
            transform.rotation = p.rotation;
        }

        /// <summary>
        /// Only the video camera's current space is read. A value at or beyond World goes to
        /// Attached, a value at or below Attached goes to Local, and anything between goes to
        /// World. setSpaceSetting then writes the result to both cameras.
        /// </summary>
        public void cycleSpaceSetting()
        {
            if (videoCamera.GetComponent<RenderTextureCamera>().renderSpace >= RenderSpace.World)
            {
                setSpaceSetting(RenderSpace.Attached);
                return;
            }
            if (videoCamera.GetComponent<RenderTextureCamera>().renderSpace <= RenderSpace.Attached)
            {
                setSpaceSetting(RenderSpace.Local);
                return;
            }
            setSpaceSetting(RenderSpace.World);
        }

        private void Start()
        {
            // Making the texture active lets GL.Clear wipe its depth and colour to transparent.
            // Setting active back to null returns later rendering to the screen.
            RenderTexture.active = viewFinderRT;
            GL.Clear(true, true, Color.clear);
            RenderTexture.active = null;
            moveToMount(cameraMount);
            viewFinder.gameObject.SetActive(false);
            hideFilters();
            hidePins();
            videoCamera.GetComponent<RenderTextureCamera>().renderSpace = RenderSpace.World;
            videoCamera.GetComponent<RenderTextureCamera>().overrideShader = normalShader;
            videoCamera.GetComponent<RenderTextureCamera>().setupRenderTexture(viewFinderRT);
            photoCamera.GetComponent<ScreenshotCamera>().filtersHolder = filtersHolder;
            photoCamera.SetActive(false);
            Vector3 pinScale = new Vector3(0.25f, 0.25f, 0.25f);
            // Replaces any array assigned in the inspector with four new clones of pinsHolder.
            pinIndictors = new GameObject[4];
            int pinIndex = 0;
            while (pinIndex < 4)
            {
                pinIndictors[pinIndex] = UnityEngine.Object.Instantiate(pinsHolder, Vector3.zero, Quaternion.identity);
                // Reparenting keeps each clone's world placement, so the next three lines reset
                // its local transform. This puts every indicator at the controller's origin at
                // quarter scale.
                pinIndictors[pinIndex].transform.parent = transform;
                pinIndictors[pinIndex].transform.localScale = pinScale;
                pinIndictors[pinIndex].transform.localRotation = Quaternion.identity;
                pinIndictors[pinIndex].transform.localPosition = Vector3.zero;
                pinIndex++;
            }
            // When isPhotoCamera holds, spawnCamera runs before initIndictor.
            if (isPhotoCamera)
            {
                spawnCamera();
            }
            initIndictor();
        }

        public void ToggleMovementBehaviour()
        {
            // A null reference means no behaviour is attached, so one is added and stored.
            if (videoCamera.GetComponent<RenderTextureCamera>().movementBehaviour == null)
            {
                videoCamera.GetComponent<RenderTextureCamera>().movementBehaviour = videoCamera.GetComponent<RenderTextureCamera>().gameObject.AddComponent<CMT_SpectatorMouseBehaviour>();
                return;
            }
            // The reference is cleared after Destroy so the next call takes the add branch. Unity
            // only removes the component at the end of the frame.
            UnityEngine.Object.Destroy(videoCamera.GetComponent<RenderTextureCamera>().movementBehaviour);
            videoCamera.GetComponent<RenderTextureCamera>().movementBehaviour = null;
        }

        public void setSpaceSetting(RenderSpace renderSpace)
        {
            // Writing to both cameras keeps the viewfinder and the photos in the same space.
            videoCamera.GetComponent<RenderTextureCamera>().renderSpace = renderSpace;
            photoCamera.GetComponent<ScreenshotCamera>().renderSpace = renderSpace;
        }
    }
}
