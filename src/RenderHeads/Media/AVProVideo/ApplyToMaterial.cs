/*
 * A Unity component that keeps, as Inspector-serialized settings, a MediaPlayer reference, a
 * fallback Texture2D, a target Material, a texture property name and an offset and scale pair. It
 * also holds private per-instance state and static integers that every instance shares. Unity
 * calls Awake, OnEnable, Start, LateUpdate and OnDisable through its message system, so those
 * private methods need no callers in this class. Other scripts use the public properties and
 * Get/Set methods.
 */
using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
    /// <summary>
    /// The path places the component under an AVPro Video submenu of Add Component, and 500 is its
    /// ordering within that menu.
    /// </summary>
    [AddComponentMenu("AVPro Video/Apply To Material", 500)]
    [HelpURL("http://renderheads.com/product/avpro-video/")]
    public class ApplyToMaterial : MonoBehaviour
    {
        /// <summary>
        /// Header and Space only change the Inspector layout. They open the Renderer group, which
        /// also shows the default texture below.
        /// </summary>
        [SerializeField]  [Header("Renderer")] [Space]
        private MediaPlayer _media;

        [SerializeField]  [Tooltip("Texture to show if no Media.")]
        private Texture2D _defaultTexture;
        
        /// <summary>
        /// Opens the Material group, under which the property name, offset and scale fields that
        /// follow are shown.
        /// </summary>
        [SerializeField] [Header("Material")] [Space]
        private Material _material;

        [SerializeField]
        private string _texturePropertyName;

        [SerializeField]
        private Vector2 _offset;

        [SerializeField]
        private Vector2 _scale;

        private bool _isPlaying;

        private Texture _displayTexture;
        
        private int _displayLayer;

        private Texture _originalTexture;

        private Vector2 _originalScale;

        private Vector2 _originalOffset;

        /// <summary>
        /// Static fields are shared by every instance of the component, unlike the per-instance
        /// fields above, so any value stored here is seen by all instances.
        /// </summary>
        private static int _shaderProp1;

        private static int _shaderProp2;

        private static int _shaderProp3;

        private static int _shaderProp4;

        private static int _shaderProp5;

        /// <summary>
        /// Each name constant sits beside a static int of matching name, pairing a shader property
        /// string with a shared integer slot.
        /// </summary>
        private const string PropChromaTexName = "_ChromaTex";

        private static int _propChromaTex;

        private const string PropYpCbCrTransformName = "_YpCbCrTransform";

        private static int _propYpCbCrTransform;

        private const string PropUseYpCbCrName = "_UseYpCbCr";

        private static int _propUseYpCbCr;

        public Texture2D DefaultTexture
        {
            get
            {
                return default(Texture2D);
            }
            set
            {
            }
        }

        public Vector2 Offset
        {
            get
            {
                return default(Vector2);
            }
            set
            {
            }
        }
        public Material Material
        {
            get
            {
                return default(Material);
            }
            set
            {
            }
        }
        public Vector2 Scale
        {
            get
            {
                return default(Vector2);
            }
            set
            {
            }
        }
        public string TexturePropertyName
        {
            get
            {
                return default(string);
            }
            set
            {
            }
        }

        public MediaPlayer Media
        {
            get
            {
                return default(MediaPlayer);
            }
            set
            {
            }
        }

        public Texture2D GetDefaultTexture()
        {
            return default(Texture2D);
        }

        public Vector2 GetOffset()
        {
            return default(Vector2);
        }

        public void ChangeMediaPlayer(MediaPlayer player)
        {
        }

        public Material GetMaterial()
        {
            return default(Material);
        }

        public string GetTexturePropertyName()
        {
            return default(string);
        }

        public void SetMedia(MediaPlayer player)
        {
        }

        public Vector2 GetCurrentOffset()
        {
            return default(Vector2);
        }

        public void SetOffset(Vector2 value)
        {
        }

        public Texture2D GetFallbackTexture()
        {
            return default(Texture2D);
        }

        public void SetScale(Vector2 value)
        {
        }

        public void Refresh()
        {
        }

        /// <summary>
        /// Unity calls LateUpdate once per frame after every Update has run, so work here sees any
        /// state that other scripts set in Update during the same frame.
        /// </summary>
        private void LateUpdate()
        {
        }

        /// <summary>
        /// Unity calls Awake, then OnEnable, then Start before the first frame update. OnEnable and
        /// OnDisable also run again on each later enable and disable.
        /// </summary>
        private void OnEnable()
        {
        }

        private void Start()
        {
        }

        private void OnDisable()
        {
        }

        private void Awake()
        {
        }

        private void ApplyMapping(Texture texture, bool applyScaleOffset, int layer = 0)
        {
        }
    }
}
