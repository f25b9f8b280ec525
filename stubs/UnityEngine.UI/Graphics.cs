// Stand-in for the Unity engine's UI (UnityEngine.UI and EventSystems): components keep their values; nothing is drawn.
namespace UnityEngine.EventSystems
{
	public partial class UIBehaviour : MonoBehaviour
	{
		public virtual bool IsActive() => isActiveAndEnabled;
		protected virtual void Awake() { }
		protected virtual void Start() { }
		protected virtual void OnDestroy() { }
	}
}

namespace UnityEngine.UI
{
	public partial class Graphic : EventSystems.UIBehaviour
	{
		public Color color { get; set; } = Color.white;
		public bool raycastTarget { get; set; } = true;
		public Material material { get; set; }
		public RectTransform rectTransform => transform as RectTransform;
		public virtual void SetAllDirty() { }
		public virtual void SetVerticesDirty() { }
		public virtual void SetMaterialDirty() { }
		public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) => color = new Color(color.r, color.g, color.b, alpha);
		public void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha) => color = targetColor;
		public virtual Texture mainTexture => null;
		public virtual void SetNativeSize() { }
		protected virtual void UpdateMaterial() { }
		protected virtual void OnPopulateMesh(VertexHelper vh) { }
		[System.Obsolete] protected virtual void OnFillVBO(System.Collections.Generic.List<UIVertex> vbo) { }
	}

	public partial class VertexHelper { }

	public partial class MaskableGraphic : Graphic
	{
		public bool maskable { get; set; } = true;
	}

	public partial class Text : MaskableGraphic
	{
		public virtual string text { get; set; } = "";
		public int fontSize { get; set; } = 14;
		public TextAnchor alignment { get; set; }
		public bool supportRichText { get; set; } = true;
	}
}

namespace UnityEngine
{
	public partial struct UIVertex { }

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public partial class Material : Object { }

	public partial class CanvasGroup : Behaviour { }
}
