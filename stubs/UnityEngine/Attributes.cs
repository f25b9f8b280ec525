// Stand-in for the Unity engine's inspector and serialization attributes: markers only.
using System;

namespace UnityEngine
{
	public class PropertyAttribute : Attribute { public int order { get; set; } }
	/// <summary>
	/// Tooltip, Header and Range ignore their arguments here, while Unity's keep them in the fields
	/// tooltip, header, min and max.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class TooltipAttribute : PropertyAttribute { public TooltipAttribute(string tooltip) { } }
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class HeaderAttribute : PropertyAttribute { public HeaderAttribute(string header) { } }
	public class RangeAttribute : PropertyAttribute { public RangeAttribute(float min, float max) { } }
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class SpaceAttribute : PropertyAttribute { public SpaceAttribute() { } }
	public class TextAreaAttribute : PropertyAttribute { public TextAreaAttribute() { } }
	public class SerializeField : Attribute { }
	public class HideInInspector : Attribute { }
	public class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } public AddComponentMenu(string menuName, int order) { } }
	public class CreateAssetMenuAttribute : Attribute { public string fileName { get; set; } public string menuName { get; set; } public int order { get; set; } }
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type m_Type0, m_Type1, m_Type2;
		public RequireComponent(Type type) { m_Type0 = type; }
		public RequireComponent(Type type, Type type2, Type type3) { m_Type0 = type; m_Type1 = type2; m_Type2 = type3; }
	}
	public class ExecuteInEditMode : Attribute { }
	public class HelpURLAttribute : Attribute { public HelpURLAttribute(string url) { } }
	public class ContextMenu : Attribute { public ContextMenu(string itemName) { } }
	public class ImageEffectTransformsToLDR : Attribute { }
}

namespace UnityEngine.Serialization
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class FormerlySerializedAsAttribute : Attribute { public FormerlySerializedAsAttribute(string oldName) { } }
}
