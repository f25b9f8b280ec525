// Stand-in for the Unity engine's UI (UnityEngine.UI and EventSystems): components keep their values; nothing is drawn.
namespace UnityEngine.EventSystems
{
	public partial class UIBehaviour : MonoBehaviour
	{
		protected virtual void Awake() { }
		protected virtual void Start() { }
		protected virtual void OnDestroy() { }
	}
}

namespace UnityEngine.UI
{
	public partial class Graphic : EventSystems.UIBehaviour
	{
		public RectTransform rectTransform => transform as RectTransform;
		public virtual void SetMaterialDirty() { }
		/// <summary>
		/// Gives null here, while Unity's Graphic gives its default white texture.
		/// </summary>
		public virtual Texture mainTexture => null;
		public virtual void SetNativeSize() { }
		protected virtual void UpdateMaterial() { }
		protected virtual void OnPopulateMesh(VertexHelper vh) { }
		[System.Obsolete] protected virtual void OnFillVBO(System.Collections.Generic.List<UIVertex> vbo) { }
	}

	public partial class VertexHelper { }

	public partial class MaskableGraphic : Graphic { }

	public partial class Text : MaskableGraphic
	{
		public virtual string text { get; set; } = "";
	}
}

namespace UnityEngine
{
	public partial struct UIVertex { }

	public partial class Material : Object { }

	public partial class CanvasGroup : Behaviour { }
}
