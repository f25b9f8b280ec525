/*
 * A uGUI graphic built on MaskableGraphic that stores serialized display settings for a media
 * player: the player reference, a UV rect, a scale mode, display flags and a fallback texture.
 * Alongside these it keeps per-instance material and texture state, and static shader and
 * property-ID caches that every instance shares.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace RenderHeads.Media.AVProVideo
{
	/// <summary>
	/// AddComponentMenu lists the component under UI/AVPro Video with menu order 100.
	/// ExecuteInEditMode makes Unity call its lifecycle methods, such as Awake, Start, LateUpdate
	/// and OnDestroy, in the editor as well as in play mode.
	/// </summary>
	[AddComponentMenu("UI/AVPro Video/Display UGUI", 100)]
	[ExecuteInEditMode]
	[HelpURL("https://vendor.example/product/avpro-video/")]
	public class DisplayUGUI : MaskableGraphic
	{
		[SerializeField]
		public MediaPlayer _mediaPlayer;

		[SerializeField]
		public Rect m_UVRect;

		[SerializeField]
		public bool _setNativeSize;

		[SerializeField]
		public ScaleMode _scaleMode;

		[SerializeField]
		public bool _noDefaultDisplay;

		[SerializeField]
		public bool _displayInEditor;

		[SerializeField]
		public Texture _defaultTexture;

		private int _texturePropertyNameID;

		private int _ypCbCrTransformPropertyNameID;

		private bool _isDepthNormalConvert;

		private Texture _lastTexture;

		/// <summary>
		/// Static, so one cached shader reference is shared by all instances instead of being held
		/// per component.
		/// </summary>
		private static Shader _defaultShader;

		private static Shader _defaultStereoShader;

		private static int _propDisplayTransform;

		private static int _propVertScale;

		private static int _propStereo;

		private static int _propAlphaPack;

		private static int _propApplyGamma;

		/// <summary>
		/// The string constant holds the shader property name, and the static int beside it holds a
		/// single ID value shared by every instance.
		/// </summary>
		private const string PropChromaTexName = "_ChromaTex";

		private static int _propChromaTex;

		private const string PropYpCbCrTransformName = "_YpCbCrTransform";

		private static int _propYpCbCrTransform;

		private static int _propUseYpCbCr;

		private bool _userMaterial;

		private Material _material;

		private List<UIVertex> _defaultVbo;

		/// <summary>
		/// Static, so all instances share this one list of triangle indices.
		/// </summary>
		private static List<int> _reusableTriangles = new List<int>();

		public void SetMediaPlayer(MediaPlayer mediaPlayer)
		{
		}

		public override void SetMaterialDirty()
		{
		}

		private Shader GetRequiredShader()
		{
			return null;
		}

		public MediaPlayer CurrentMediaPlayer
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// A static constructor runs once, before the type's first use, so it is where the static
		/// fields could be set.
		/// </summary>
		static DisplayUGUI()
		{
		}

		public override Texture mainTexture
		{
			get
			{
				return null;
			}
		}

		private static Shader GetDefaultShader()
		{
			return null;
		}

		public void SetUVRect(Rect rect)
		{
		}

		private void Refresh()
		{
		}

		private static bool HasMask(GameObject obj)
		{
			return false;
		}

		private void FillVertexBuffer(List<UIVertex> vbo)
		{
		}

		private Vector4 GetDrawingDimensions(ScaleMode scaleMode, ref Rect uvRect)
		{
			return default(Vector4);
		}

		protected override void UpdateMaterial()
		{
		}

		protected override void OnDestroy()
		{
		}

		public virtual Texture GetTexture()
		{
			return null;
		}

		private static Shader GetStereoShader()
		{
			return null;
		}

		private static Shader EnsureShader(Shader shader, string shaderName)
		{
			return null;
		}

		/// <summary>
		/// ContextMenu adds a "Set Native Size" entry to the component's Inspector menu, and that
		/// entry calls this method.
		/// </summary>
		[ContextMenu("Set Native Size")]
		public override void SetNativeSize()
		{
		}

		private void LateUpdate()
		{
		}

		private void UpdateShaderProperties()
		{
		}

		protected override void Awake()
		{
		}

		private void ResetState()
		{
		}

		private static bool HasRectMask(GameObject obj)
		{
			return false;
		}

		public Rect uvRect
		{
			get
			{
				return default(Rect);
			}
			set
			{
			}
		}

		private Shader GetActiveShader()
		{
			return null;
		}

		protected override void OnPopulateMesh(VertexHelper vh)
		{
		}

		public MediaPlayer GetMediaPlayer()
		{
			return null;
		}

		public bool HasValidTexture()
		{
			return false;
		}

		private static bool HasParentCanvas(GameObject obj)
		{
			return false;
		}

		protected override void Start()
		{
		}

		public void AssignMediaPlayer(MediaPlayer mediaPlayer)
		{
		}

		/// <summary>
		/// The bare Obsolete attribute marks this override as deprecated wherever it is referenced.
		/// </summary>
		[Obsolete]
		protected override void OnFillVBO(List<UIVertex> vbo)
		{
		}
	}
}
