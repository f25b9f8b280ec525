/*
 * A uGUI MonoBehaviour that requires a RectTransform and a CanvasRenderer and keeps serialized
 * settings for a material, a MediaPlayer, an expansion coefficient and a cube layout. It also
 * holds private mesh, renderer, texture, size and flip state, plus static shader property ids.
 */
using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
	[AddComponentMenu("AVPro Video/CubemapCube (uGUI)", 503)]
	[RequireComponent(typeof(RectTransform))]
	[RequireComponent(typeof(CanvasRenderer))]
	[HelpURL("http://vendor.example/product/avpro-video/")]
	public class CubemapCube : MonoBehaviour
	{
		/// <summary>
		/// Unity stores a serialized enum field as its integer value, so keep these explicit
		/// numbers fixed, or saved _layout choices will change meaning.
		/// </summary>
		public enum Layout
		{
			FacebookTransform32 = 0,
			Facebook360Capture = 1
		}

		private void ResetState()
		{
		}

		public void ChangeMediaPlayer(MediaPlayer player)
		{
		}

		private void CreateMesh()
		{
		}

		private void ApplyMaterial()
		{
		}

		public void SetMediaPlayer(MediaPlayer player)
		{
		}

		private void UpdateTexture()
		{
		}

		private void LateUpdate()
		{
		}

		private void UpdateMaterialProperties()
		{
		}

		private void RefreshLayout()
		{
		}

		private void ReleaseMesh()
		{
		}

		private void UpdateVisibility()
		{
		}

		private void OnDestroy()
		{
		}

		private void UpdateMeshUVs(int textureWidth, int textureHeight, bool flipY)
		{
		}

		private void BuildMesh()
		{
		}

		private void Awake()
		{
		}

		/// <summary>
		/// This property has only a setter, so a player can be assigned through it but not read
		/// back.
		/// </summary>
		public MediaPlayer Player
		{
			set
			{
			}
		}

		private void Start()
		{
		}

		private void CacheRenderer()
		{
		}

		private void CachePropertyIds()
		{
		}

		private Mesh _mesh = null;

		protected MeshRenderer _renderer;

		[SerializeField]
		protected Material _material;

		[SerializeField]
		private MediaPlayer _mediaPlayer;

		[SerializeField]
		private float expansion_coeff = 0f;

		[SerializeField]
		private Layout _layout = Layout.FacebookTransform32;

		private Texture _texture;

		private bool _verticalFlip;

		private int _textureWidth;

		private int _textureHeight;

		/// <summary>
		/// These static ids are shared by every instance of this component, not held per object.
		/// </summary>
		private static int _propMainTexture = 0;

		private static int _propTextureFlip;

		private static int _propTextureLayout;

		private const string ChromaTexPropertyName = "_ChromaTex";

		private static int _propChromaTex;

		private const string YpCbCrTransformPropertyName = "_YpCbCrTransform";

		private static int _propYpCbCrTransform;
	}
}
