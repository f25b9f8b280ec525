/*
 * Declares a Unity image-effect component that holds a lookup texture and a blend amount between
 * zero and one, plus overridable render methods that a subclass can replace. Public fields are
 * serialized by Unity and shown in the Inspector, so their saved values replace the initializers
 * when a scene loads.
 */
using UnityEngine;

/// <summary>
/// An empty menu path hides the component from the Add Component menu, and ExecuteInEditMode lets
/// its callbacks run in the editor outside play mode.
/// </summary>
[AddComponentMenu("")]
[ExecuteInEditMode]
public class CC_LookupFilter : CC_Base
{
	/// <summary>
	/// Typed as the base Texture class, so any texture asset can be assigned here.
	/// </summary>
	public Texture lookupTexture;

	/// <summary>
	/// The Range attribute limits only the Inspector slider to 0 through 1; values assigned from
	/// code are not clamped.
	/// </summary>
	[Range(0f, 1f)]
	public float amount = 1f;

	/// <summary>
	/// Every ApplyVariant method takes the same source and destination pair as OnRenderImage, so a
	/// subclass override receives the frame in the same form.
	/// </summary>
	protected virtual void ApplyVariant01(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant02(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant03(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant04(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant05(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant06(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant07(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant08(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant09(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant10(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant11(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant12(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant13(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant14(RenderTexture source, RenderTexture destination)
	{
	}

	/// <summary>
	/// When the component sits on a camera, Unity calls OnRenderImage after that camera renders,
	/// passing the rendered frame in source and expecting the output in destination.
	/// </summary>
	protected virtual void OnRenderImage(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant15(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant16(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant17(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant18(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant19(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant20(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant21(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant22(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant23(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant24(RenderTexture source, RenderTexture destination)
	{
	}

	/// <summary>
	/// Unity creates components itself, including during deserialization, so setup that depends on
	/// the engine belongs in its callbacks rather than here.
	/// </summary>
	public CC_LookupFilter()
	{
	}

	protected virtual void ApplyVariant25(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant26(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant27(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant28(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant29(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant30(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant31(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant32(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void ApplyVariant33(RenderTexture source, RenderTexture destination)
	{
	}
}
