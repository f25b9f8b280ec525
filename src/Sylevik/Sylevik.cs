/*
 * Declares the settings and runtime state of a panorama capture component, which is a Unity
 * MonoBehaviour. It holds options shown in the inspector, hidden non-serialized defaults, upload
 * metadata, and the enums and structs those fields use. The static members are the instance
 * reference, the capture lock and the short-URL callback, and every instance of the type shares
 * them. The render textures, counters and timing values belong to each component separately.
 */
using System;
using System.Collections.Generic;
using Sylevik.Internals;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.Rendering;
using VRC.Udon;
using Image = UnityEngine.UI.Image;
using Text = UnityEngine.UI.Text;

namespace Sylevik
{
    public class Sylevik : MonoBehaviour
    {
        public const string VERSION = "v4 (IL2CPP)";

        private const string OnPrePanoCaptureMessage = "OnPrePanoCapture";

        private const string OnPostPanoCaptureMessage = "OnPostPanoCapture";

        /// <summary>
        /// Static and public, so one delegate is shared across all instances and any code may
        /// assign or combine handlers. It stays null until something subscribes, so invoking it
        /// needs a null check.
        /// </summary>
        public static Action<string> OnShortURLGetted;

        public Text status;

        public string panoramaName = "pano";

        /// <summary>
        /// NonSerialized together with HideInInspector means Unity neither saves nor shows this
        /// value, so each new or reloaded instance starts from the initializer. The same holds for
        /// every other field marked this way.
        /// </summary>
        [NonSerialized] [HideInInspector] public string qualitySetting = "Ultra";

        public KeyCode defaultCaptureKey = KeyCode.None;
        public KeyCode selfieCaptureKey = KeyCode.None;

        public float lockTimeDelayAfterCaptureProcessingDone = 0f;

        public ImageFormat imageFormat = ImageFormat.PNG;

        [NonSerialized] [HideInInspector] public PanoramaFormat panoramaFormat = PanoramaFormat.LongLatUnwrap;

        public bool captureStereoscopic = false;
        public float interpupillaryDistance = 0.064f;

        [NonSerialized] [HideInInspector] public int numCirclePoints = 19;

        public int panoramaWidth = 2048;
        public AntiAliasing antiAliasing = AntiAliasing._1;

        [NonSerialized] [HideInInspector] public int ssaaFactor = 8;
        [NonSerialized] [HideInInspector] public bool depthMap = false;
        /// <summary>
        /// Range only shapes an inspector slider, and this field is hidden and non-serialized, so
        /// nothing here keeps assigned values inside 0 to 4.
        /// </summary>
        [NonSerialized] [Range(0f, 4f)] [HideInInspector] public float depthLevel = 4f;
        [NonSerialized] [HideInInspector] public float depthFar = 1000f;
        public bool useDefaultOrientation = false;
        [NonSerialized] [HideInInspector] public bool useGPUTransform = true;
        [NonSerialized] [HideInInspector] public float cpuMillisecondsPerFrame = 3f;

        [NonSerialized] [HideInInspector] public bool captureEveryFrame = false;

        [NonSerialized] [HideInInspector] public int frameRate = 24;
        [NonSerialized] [HideInInspector] public int maxFramesToRecord = 300;
        [NonSerialized] [HideInInspector] public int frameNumberDigits = 6;

        public bool enableDebugging = false;

        public string apiUrl = "https://pano-service.example";

        [TextArea] public string apiKey;
        [TextArea] public string userToken;

        [HideInInspector] public string saveImagePath = "";
        [NonSerialized] [HideInInspector] public bool saveCubemap = false;
        [NonSerialized] [HideInInspector] public bool saveShortUrl = false;
        public bool uploadImages = false;

        public AudioClip startSound;
        public AudioClip doneSound;
        public AudioClip failSound;

        public bool fadeDuringCapture = false;
        public float fadeTime = 0.25f;
        public Color fadeColor = new Color(0, 0, 0, 1);
        public Material fadeMaterial;

        [HideInInspector] public Metadata metadata;

        public Transform selfieCamera;

        public Transform[] additionalCameras;

        private const int MaxCaptureSlices = 8;

        private const int CaptureSliceCount = 4;

        private const uint kVersion = 1419455993u;

        private static Sylevik instance;
        /// <summary>
        /// Static, so a lock set by one instance is seen by every instance of this type and of its
        /// subclasses.
        /// </summary>
        protected static bool captureLocked;
        private GameObject[] captureCameraObjects;
        private Camera captureCamera;
        private RenderDepth renderDepth;
        private string captureFilename;
        private int captureWidth;
        private float captureStartTime;
        private float captureEndTime;
        private float fadeStartTime;
        private float fadeEndTime;
        private int captureCount;
        protected bool capturing;
        private AudioSource audioSource;
        protected CaptureSettings lastConfiguredSettings;
        /// <summary>
        /// Nullable, so an unset value (null) can be told apart from a time of zero.
        /// </summary>
        private System.Nullable<float> lockEndTime;
        [HideInInspector] public RenderTexture cubemap;
        [HideInInspector] public RenderTexture cubemap2;
        [HideInInspector] public RenderTexture equirect;
        [HideInInspector] public bool renderStereo;
        [HideInInspector] public float stereoSeparation;
        private Camera selfieCaptureCamera;
        private string shortUrl;
        private int selfieCaptureCount;

        /// <summary>
        /// Serializable lets Unity store this struct inside the component. Because it is a struct,
        /// reading the metadata field yields a copy, and a default value has null tags and people
        /// lists.
        /// </summary>
        [Serializable]
        public struct Metadata
        {
            public string game;
            public string username;
            public string developerUrl;
            public Vector3 lookDirection;
            public float eyeDistance;
            public string roomTitle;
            public string gameDescription;
            public List<string> tags;
            public List<string> people;
            public string albumName;
            public bool uploadSessionToAlbum;
            public bool isPrivateAlbum;
        }

        public enum PanoramaFormat
        {
            LongLatUnwrap = 0,
            CubeUnwrap = 1,
        }

        public enum ImageFormat
        {
            PNG = 0,
            JPEG = 1,
            BMP = 2,
        }

        /// <summary>
        /// Each member's integer value equals its number, so a cast gives the count directly:
        /// (int)AntiAliasing._4 is 4 and (int)AntiAliasing._1 is 1.
        /// </summary>
        public enum AntiAliasing
        {
            _1 = 1,
            _2 = 2,
            _4 = 4,
            _8 = 8,
        }

        /// <summary>
        /// Values run from 0 to 15, and LastItem is 16, the number of members before it. Each
        /// right-eye cube side is its matching side plus six, e.g. CPF_CubeSideFront 4 becomes
        /// CPF_RightCubeSideFront 10 and CPF_CubeSideBottom 9 becomes CPF_RightCubeSideBottom 15.
        /// </summary>
        private enum CapturePanoramaFormat
        {
            CPF_LongLat = 0,
            CPF_StereoLongLat = 1,
            CPF_Cube = 2,
            CPF_StereoCube = 3,
            CPF_CubeSideFront = 4,
            CPF_CubeSideBack = 5,
            CPF_CubeSideRight = 6,
            CPF_CubeSideLeft = 7,
            CPF_CubeSideTop = 8,
            CPF_CubeSideBottom = 9,
            CPF_RightCubeSideFront = 10,
            CPF_RightCubeSideBack = 11,
            CPF_RightCubeSideRight = 12,
            CPF_RightCubeSideLeft = 13,
            CPF_RightCubeSideTop = 14,
            CPF_RightCubeSideBottom = 15,
            LastItem = 16,
        }

        /// <summary>
        /// A value type, so storing it in lastConfiguredSettings keeps a separate copy that later
        /// edits to the public fields do not change. Comparing that copy with current values
        /// therefore shows whether settings moved since they were last stored.
        /// </summary>
        protected struct CaptureSettings
        {
            public int panoramaWidth;
            public int panoramaHeight;
            public int cubemapSize;
            public float interpupillaryDistance;
            public bool captureStereoscopic;
            public bool depthMap;
            public bool useGPUTransform;
            public AntiAliasing antiAliasing;
        }
    }
}
